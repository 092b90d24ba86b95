/*
 * Edits one national team entry. It loads a working copy of a template nation from
 * NationSelecetion, shows its flag, name and level in preview children, and lets UI handlers
 * change the name, level, continent and flag (the flag can come from the Android gallery).
 * Starting or ChangeNation must run first, because they set b, nation and id and call
 * FindSavedCopy, and Save relies on all of these to choose how to store the team. Save writes the
 * values to PlayerPrefs and to an in-scene team object, then refreshes NationSelecetion and the
 * world ranking and shows a localized confirmation.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using TMPro;
using UnityEngine.Networking;
using UnityEngine.Android;
using LukeWaffel.AndroidGallery;
using System;

public class EditNation : MonoBehaviour
{
    
    [Header("Variables")]

    private int mode;
    /// <summary>
    /// True when Save should update an existing entry instead of cloning a new one; FindSavedCopy
    /// sets it and Save's create path sets it after cloning.
    /// </summary>
    private bool preCreated;
    /// <summary>
    /// ID of the template in nation, not of the working copy b; Save uses it to pick the
    /// PlayerPrefs keys and the list slot.
    /// </summary>
    private int id;
    /// <summary>
    /// Index into instateatedTeams of the saved copy of a built-in team; only meaningful while
    /// preCreated is true and id is 300 or below.
    /// </summary>
    private int savedCopyIndex;


    [Header("Edit Variables")]

    public int Level;
    /// <summary>
    /// Name, Level, continentID, ratio and Flag are the working values; nothing is stored until
    /// Save writes them.
    /// </summary>
    public string Name;
    public int continentID;
    /// <summary>
    /// Read from the selected nation and written back by Save, but no handler here changes it.
    /// </summary>
    public int ratio;
    public Sprite Flag;
    /// <summary>
    /// Index into NationSelecetion.Nations of the current selection, set by ChangeNation; Save uses
    /// it to replace Nations[s] and BackUp[s].
    /// </summary>
    public int s;

    [Header("Refrence Objects")]

    public GameObject nation;
    /// <summary>
    /// Object cloned from b on a team's first save; it becomes the stored team and is not destroyed
    /// here.
    /// </summary>
    public GameObject x;
    /// <summary>
    /// Working instance of the selected template; ChangeNation destroys the previous one before
    /// making a new one.
    /// </summary>
    public GameObject b;
    

    /// <summary>
    /// Toggle button whose label names the mode you would switch to, not the one currently shown.
    /// </summary>
    public GameObject Button;

    /// <summary>
    /// Save button; CheckCase and LevelUpdate enable it, and Save disables it again until the next
    /// change.
    /// </summary>
    public Button EditButton;

    public GameObject Edit;

    public GameObject canvas;

    public GameObject Create;

    public TextMeshProUGUI CreatedText;

    public worldRankingScript worldScript;

    /// <summary>
    /// Keeps SearchChange to one selection per call.
    /// </summary>
    public bool foundSearch;

    /// <summary>
    /// Lowercased display name of the last search match.
    /// </summary>
    public string search;

    /// <summary>
    /// Loads the first template (index 0) the same way ChangeNation does, but it does not destroy
    /// an earlier b or set s.
    /// </summary>
    public void Starting()
    {
       
        
        // b is a new instance, so edits shown in the preview do not touch the template until Save.
        b = Instantiate(canvas.GetComponent<NationSelecetion>().Nations[0]);
        transform.GetChild(1).GetChild(1).GetComponent<Image>().sprite = b.transform.GetChild(1).GetComponent<Image>().sprite;
        transform.GetChild(1).GetChild(0).GetComponent<TextMeshProUGUI>().text = b.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text;
        transform.GetChild(2).GetChild(3).GetComponent<TextMeshProUGUI>().text = "LV: " + b.GetComponent<NationScript>().NationLevel.ToString();
        // Copies the per-language names into the preview's NationScript so that it has the same
        // translations as the copy.
        transform.GetChild(1).GetComponent<NationScript>().en = b.GetComponent<NationScript>().en;
        transform.GetChild(1).GetComponent<NationScript>().fr = b.GetComponent<NationScript>().fr;
        transform.GetChild(1).GetComponent<NationScript>().br = b.GetComponent<NationScript>().br;
        transform.GetChild(1).GetComponent<NationScript>().es = b.GetComponent<NationScript>().es;
        transform.GetChild(1).GetComponent<NationScript>().de = b.GetComponent<NationScript>().de;
        transform.GetChild(1).GetComponent<NationScript>().it = b.GetComponent<NationScript>().it;
        Flag = b.transform.GetChild(1).GetComponent<Image>().sprite;
        Name = b.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text;
        Level = b.GetComponent<NationScript>().NationLevel;
        ratio = b.GetComponent<NationScript>().Ratio;
        // Both branches set 110 by 110, so the ratio does not affect the preview size.
        if (ratio == 1)
        {
            transform.GetChild(1).GetChild(1).GetComponent<RectTransform>().sizeDelta = new Vector2(110,110);
        }
        else
        {
            transform.GetChild(1).GetChild(1).GetComponent<RectTransform>().sizeDelta = new Vector2(110,110);
        }
        continentID = b.GetComponent<NationScript>().ContinentID;
        continentListUpdate();
        // nation keeps the template itself; after a first save Nations[s] holds the clone, so this
        // then points at the stored team.
        nation = canvas.GetComponent<NationSelecetion>().Nations[0];
        id = nation.GetComponent<NationScript>().ID;
        // Must run after id is set, since it compares id with the saved teams.
        FindSavedCopy();
        // Enables the control under child 3 once a nation is loaded.
        transform.GetChild(3).GetComponent<Button>().interactable = true;


        
       

        
    }

    /// <summary>
    /// Switches between the Edit and Create panels. mode 0 shows Edit and becomes 1, and mode 1
    /// goes back. The label is then set from the Language preference, which defaults to "en". A
    /// code other than the six listed leaves the label unchanged.
    /// </summary>
    public void EditNationClick()
    {
        if (mode == 0)
        {
            Edit.SetActive(true);
            Create.SetActive(false);
            mode = 1;

            if (PlayerPrefs.GetString("Language", "en") == "en")
            {
                Button.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Create a  Team";
            }

            if (PlayerPrefs.GetString("Language", "en") == "fr")
            {
                Button.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Créer une équipe";
            }

            if (PlayerPrefs.GetString("Language", "en") == "br")
            {
                Button.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Crie uma equipe";
            }

            if (PlayerPrefs.GetString("Language", "en") == "es")
            {
                Button.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Crear un equipo";
            }

            if (PlayerPrefs.GetString("Language", "en") == "de")
            {
                Button.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Erstelle eine mannschaft";
            }

            if (PlayerPrefs.GetString("Language", "en") == "it")
            {
                Button.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Crea una squadra";
            }
        }

        else if (mode == 1)
        {
            Edit.SetActive(false);
            Create.SetActive(true);
            mode = 0;

            if (PlayerPrefs.GetString("Language", "en") == "en")
            {
                Button.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Edit a National Team";
            }

            if (PlayerPrefs.GetString("Language", "en") == "fr")
            {
                Button.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Modifier une équipe nationale";
            }

            if (PlayerPrefs.GetString("Language", "en") == "br")
            {
                Button.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Editar uma equipe nacional";
            }

            if (PlayerPrefs.GetString("Language", "en") == "es")
            {
                Button.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Editar un equipo nacional";
            }

            if (PlayerPrefs.GetString("Language", "en") == "de")
            {
                Button.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Bearbeiten Sie eine Nationalmannschaft";
            }

            if (PlayerPrefs.GetString("Language", "en") == "it")
            {
                Button.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Modifica una squadra nazionale";
            }
        }
    }

    /// <summary>
    /// Switches editing to template nat. It rebuilds b, refreshes the preview, sets nation and id,
    /// and looks up any saved copy before reloading the working values. SearchChange also calls it.
    /// </summary>
    public void ChangeNation (int nat)
    {
        
        // Clears the working values first, so nothing from the previous nation is kept if the
        // steps below fail.
        Flag = null;
        Name = null;
        Level = 0;

        s = nat;

        // Destroys the previous working copy so that each selection leaves only one live copy.
        Destroy(b);
        

        b = Instantiate(canvas.GetComponent<NationSelecetion>().Nations[nat]);
        // Unity runs a new object's Start only before its first frame, so it is called directly
        // here, before the fields below are read.
        b.GetComponent<NationScript>().Start();
        transform.GetChild(1).GetChild(1).GetComponent<Image>().sprite = b.transform.GetChild(1).GetComponent<Image>().sprite;
        transform.GetChild(1).GetChild(0).GetComponent<TextMeshProUGUI>().text = b.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text;
        transform.GetChild(2).GetChild(3).GetComponent<TextMeshProUGUI>().text = "LV: " + b.GetComponent<NationScript>().NationLevel.ToString();
        transform.GetChild(1).GetComponent<NationScript>().en = b.GetComponent<NationScript>().en;
        transform.GetChild(1).GetComponent<NationScript>().fr = b.GetComponent<NationScript>().fr;
        transform.GetChild(1).GetComponent<NationScript>().br = b.GetComponent<NationScript>().br;
        transform.GetChild(1).GetComponent<NationScript>().es = b.GetComponent<NationScript>().es;
        transform.GetChild(1).GetComponent<NationScript>().de = b.GetComponent<NationScript>().de;
        transform.GetChild(1).GetComponent<NationScript>().it = b.GetComponent<NationScript>().it;

        // Read from the Nations list, so if nat was saved before, this is the stored clone rather
        // than the built-in template.
        nation = canvas.GetComponent<NationSelecetion>().Nations[nat];


        id = nation.GetComponent<NationScript>().ID;
        // Sets preCreated and savedCopyIndex for this id; Save depends on them to choose its path.
        FindSavedCopy();

        Flag = b.transform.GetChild(1).GetComponent<Image>().sprite;
        Name = b.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text;
        Level = b.GetComponent<NationScript>().NationLevel;
        ratio = b.GetComponent<NationScript>().Ratio;
        continentID = b.GetComponent<NationScript>().ContinentID;
        if (ratio == 1)
        {
            transform.GetChild(1).GetChild(1).GetComponent<RectTransform>().sizeDelta = new Vector2(110,110);
        }
        else
        {
            transform.GetChild(1).GetChild(1).GetComponent<RectTransform>().sizeDelta = new Vector2(110,110);
        }
        continentListUpdate();

        // Enables the child 3 control again, as Starting does.
        transform.GetChild(3).GetComponent<Button>().interactable = true;
        
    }

    /// <summary>
    /// Selects the first nation whose displayed name starts with the input, ignoring case. For
    /// example, "Fr" becomes "fr" and matches "France" if no earlier name starts with "fr". An
    /// empty input matches every name, so index 0 is selected.
    /// </summary>
    public void SearchChange(string input)
    {

        // This local s hides the field s; the field is set only through ChangeNation.
        string s = input.ToLower();

        foundSearch = false;

        for (int i = 0; i < canvas.GetComponent<NationSelecetion>().Nations.Count; i++)
        {
           
           string temp =  canvas.GetComponent<NationSelecetion>().Nations[i].gameObject.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text.ToLower();

            

            // The name is read from the template's label, so edited names saved into Nations are
            // searchable under their new text.
            if (temp.StartsWith(s) && !foundSearch)
            {

                search = temp;

                // Called only for the first match; the loop keeps running, but foundSearch blocks
                // any further change.
                ChangeNation(i);

                foundSearch = true;

                

            }
            
        }


        
       
        
        
    }

    public void continentListUpdate()
    {
        
        // Uses continentID directly as the list's option value, so the option order must match the
        // continent IDs.
        transform.parent.GetComponent<CreateANationScirpt>().continentList2.value = continentID;
    }

    /// <summary>
    /// Opens the Android gallery and passes ImageLoaded as the callback for the chosen image.
    /// </summary>
    public void OpenGalleryButton()
    {
        // If permission is missing, it is only requested and the method returns, so the user has
        // to press the button again after granting it.
        if (!Permission.HasUserAuthorizedPermission("android.permission.READ_EXTERNAL_STORAGE"))
        {
            Permission.RequestUserPermission("android.permission.READ_EXTERNAL_STORAGE");  
            return;
        }

        // Clears the gallery's previous output before opening, so the sprite that GetSprite
        // returns in ImageLoaded belongs to this pick.
        AndroidGallery.Singleton<AndroidGallery>.Instance.ResetOutput();
        AndroidGallery.Singleton<AndroidGallery>.Instance.OpenGallery(new AndroidGallery.OnImageLoadedCallback(ImageLoaded));
        
    }



    /// <summary>
    /// Stores the continent choice only; Save persists it.
    /// </summary>
    public void ChangeContinent(int input)
    {
        continentID = input;
    }

    public void NationNameUpdate(string name)
    {
        Name = name;
        // Updates only the preview label; Save later copies Name into all six language fields of
        // the stored team.
        transform.GetChild(1).GetChild(0).GetComponent<TextMeshProUGUI>().text = name;
        CheckCase();
        
    }

    /// <summary>
    /// Enables Save exactly when Name is not the empty string.
    /// </summary>
    public void CheckCase()
    {
        if (Name != "")
        {
            
            EditButton.interactable = true;
          
        }

        else
        {
            
            EditButton.interactable = false;
            
        }
    }

    /// <summary>
    /// Gallery callback. The new flag replaces Flag and the preview image, but it is not stored
    /// until Save.
    /// </summary>
    public void ImageLoaded()
    {
        Debug.Log("The image has succesfully loaded!");
        Flag = AndroidGallery.Singleton<AndroidGallery>.Instance.GetSprite();
        transform.GetChild(1).GetChild(1).GetComponent<Image>().sprite = Flag;
    }

    /// <summary>
    /// Parses the typed level and clamps it to 30–300, updating Level, the label and the input
    /// field. For example, "12" gives Level 30 and "LV: 30", and "450" gives 300. Convert.ToInt32
    /// throws a FormatException on text that is not a number, such as an empty field, before any
    /// clamping.
    /// </summary>
    public void LevelUpdate(string lv)
    {
        // Level and the label first take the raw value; the branches below overwrite them when it
        // is out of range.
        Level = Convert.ToInt32(lv);
        transform.GetChild(2).GetChild(3).GetComponent<TextMeshProUGUI>().text = "LV: " + lv;

        if (Convert.ToInt32(lv) < 30)
        {
            Level = 30;
            transform.GetChild(2).GetChild(3).GetComponent<TextMeshProUGUI>().text = "LV: 30";
            // Writes the clamped value back so the field shows what will be saved.
            transform.GetChild(2).GetComponent<TMP_InputField>().text = "30";
        }
        else if (Convert.ToInt32(lv) > 300)
        {
            Level = 300;
            transform.GetChild(2).GetChild(3).GetComponent<TextMeshProUGUI>().text = "LV: 300";
            transform.GetChild(2).GetComponent<TMP_InputField>().text = "300";
        }
        CheckCase();
    }

    /// <summary>
    /// IDs above 300 mark created teams, which Save writes under their own keys. A built-in team
    /// counts as saved once a copy of it is in instateatedTeams, which the create path in Save
    /// adds. If several copies match, savedCopyIndex ends on the last one.
    /// </summary>
    void FindSavedCopy()
    {
        // preCreated is recomputed on every call, but savedCopyIndex keeps its old value when
        // nothing matches.
        preCreated = id > 300;
        for (int i = 0; i < canvas.GetComponent<NationSelecetion>().instateatedTeams.Count; i++)
        {
            if (id == canvas.GetComponent<NationSelecetion>().instateatedTeams[i].GetComponent<NationScript>().ID)
            {
                preCreated = true;
                savedCopyIndex = i;
            }
        }
    }

    /// <summary>
    /// Stores the working values and then refreshes dependent UI. The stored entry is one of three:
    /// a created team (id above 300), the saved copy of a built-in team, or, on a team's first
    /// save, a new clone. If preCreated is true but the entry at savedCopyIndex has another ID,
    /// nothing is stored, yet the refresh steps still run.
    /// </summary>
    public void Save()
    {
        if (preCreated)
        {
            // Created teams use numbered keys and list slots offset from 300. For example, id 301
            // writes "Flag1", "Level1", "Continent1", "Ratio1" and "Name1" and updates
            // instateatedCreatedTeams[0].
            if (id > 300)
            {
                TextureStore.WriteTextureToPlayerPrefs("Flag" + (id - 300).ToString(), Flag.texture);
                PlayerPrefs.SetInt("Level" + (id - 300).ToString(), Level);
                PlayerPrefs.SetInt("Continent" + (id - 300).ToString(), continentID);
                PlayerPrefs.SetInt("Ratio" + (id - 300).ToString(), ratio);
                PlayerPrefs.SetString("Name" + (id - 300).ToString(), Name);

                

                // Mirrors the stored values on the scene object so that it matches PlayerPrefs
                // without a reload.
                canvas.GetComponent<NationSelecetion>().instateatedCreatedTeams[id - 301].GetComponent<NationScript>().NationLevel = Level;
                canvas.GetComponent<NationSelecetion>().instateatedCreatedTeams[id - 301].GetComponent<NationScript>().ContinentID = continentID;
                canvas.GetComponent<NationSelecetion>().instateatedCreatedTeams[id - 301].GetComponent<NationScript>().Ratio = ratio;
                canvas.GetComponent<NationSelecetion>().instateatedCreatedTeams[id - 301].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = Name;
                canvas.GetComponent<NationSelecetion>().instateatedCreatedTeams[id - 301].transform.GetChild(1).GetComponent<Image>().sprite = Flag;
               
                // All six language names are set to the single edited Name, so an edited team
                // shows the same name in every language.
                canvas.GetComponent<NationSelecetion>().instateatedCreatedTeams[id - 301].GetComponent<NationScript>().en = Name;
                canvas.GetComponent<NationSelecetion>().instateatedCreatedTeams[id - 301].GetComponent<NationScript>().fr = Name;
                canvas.GetComponent<NationSelecetion>().instateatedCreatedTeams[id - 301].GetComponent<NationScript>().br = Name;
                canvas.GetComponent<NationSelecetion>().instateatedCreatedTeams[id - 301].GetComponent<NationScript>().es = Name;
                canvas.GetComponent<NationSelecetion>().instateatedCreatedTeams[id - 301].GetComponent<NationScript>().de = Name;
                canvas.GetComponent<NationSelecetion>().instateatedCreatedTeams[id - 301].GetComponent<NationScript>().it = Name;
               

                if (canvas.GetComponent<NationSelecetion>().instateatedCreatedTeams[id - 301].GetComponent<NationScript>().Ratio == 1)
                {

                    canvas.GetComponent<NationSelecetion>().instateatedCreatedTeams[id - 301].transform.GetChild(1).GetComponent<RectTransform>().sizeDelta = new Vector2(110, 110);
                }
                else
                {
                    canvas.GetComponent<NationSelecetion>().instateatedCreatedTeams[id - 301].transform.GetChild(1).GetComponent<RectTransform>().sizeDelta = new Vector2(110, 110);
                }

                



                // Renames the GameObject too, so it matches the displayed name.
                canvas.GetComponent<NationSelecetion>().instateatedCreatedTeams[id - 301].name = Name;
            }

            else if (canvas.GetComponent<NationSelecetion>().instateatedTeams[savedCopyIndex].GetComponent<NationScript>().ID == id)
            {
                // Built-in teams use the ID as a key prefix. For example, ID 12 writes "12Flag",
                // "12Level", "12Continent", "12Ratio" and "12Name".
                TextureStore.WriteTextureToPlayerPrefs(nation.GetComponent<NationScript>().ID + "Flag", Flag.texture);
                PlayerPrefs.SetInt(nation.GetComponent<NationScript>().ID + "Level", Level);
                PlayerPrefs.SetInt(nation.GetComponent<NationScript>().ID + "Continent", continentID);
                PlayerPrefs.SetInt(nation.GetComponent<NationScript>().ID + "Ratio", ratio);
                PlayerPrefs.SetString(nation.GetComponent<NationScript>().ID + "Name", Name);

                

                canvas.GetComponent<NationSelecetion>().instateatedTeams[savedCopyIndex].GetComponent<NationScript>().NationLevel = Level;
                canvas.GetComponent<NationSelecetion>().instateatedTeams[savedCopyIndex].GetComponent<NationScript>().ContinentID = continentID;
                canvas.GetComponent<NationSelecetion>().instateatedTeams[savedCopyIndex].GetComponent<NationScript>().Ratio = ratio;
                canvas.GetComponent<NationSelecetion>().instateatedTeams[savedCopyIndex].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = Name;
                canvas.GetComponent<NationSelecetion>().instateatedTeams[savedCopyIndex].transform.GetChild(1).GetComponent<Image>().sprite = Flag;

                canvas.GetComponent<NationSelecetion>().instateatedTeams[savedCopyIndex].GetComponent<NationScript>().en = Name;
                canvas.GetComponent<NationSelecetion>().instateatedTeams[savedCopyIndex].GetComponent<NationScript>().fr = Name;
                canvas.GetComponent<NationSelecetion>().instateatedTeams[savedCopyIndex].GetComponent<NationScript>().br = Name;
                canvas.GetComponent<NationSelecetion>().instateatedTeams[savedCopyIndex].GetComponent<NationScript>().es = Name;
                canvas.GetComponent<NationSelecetion>().instateatedTeams[savedCopyIndex].GetComponent<NationScript>().de = Name;
                canvas.GetComponent<NationSelecetion>().instateatedTeams[savedCopyIndex].GetComponent<NationScript>().it = Name;

                if (canvas.GetComponent<NationSelecetion>().instateatedTeams[savedCopyIndex].GetComponent<NationScript>().Ratio == 1)
                {

                    canvas.GetComponent<NationSelecetion>().instateatedTeams[savedCopyIndex].transform.GetChild(1).GetComponent<RectTransform>().sizeDelta = new Vector2(110, 110);
                }
                else
                {
                    canvas.GetComponent<NationSelecetion>().instateatedTeams[savedCopyIndex].transform.GetChild(1).GetComponent<RectTransform>().sizeDelta = new Vector2(110, 110);
                }

                

                canvas.GetComponent<NationSelecetion>().instateatedTeams[savedCopyIndex].name = Name;

                // Points BackUp[s] at the updated copy; s must still be the index of this nation.
                canvas.GetComponent<NationSelecetion>().BackUp[s] = canvas.GetComponent<NationSelecetion>().instateatedTeams[savedCopyIndex];
            }
        }

        else
        {
            // First save of a built-in team. b is cloned and stored under ID-prefixed keys, as in
            // the branch above.
            x = Instantiate(b);
            TextureStore.WriteTextureToPlayerPrefs(nation.GetComponent<NationScript>().ID + "Flag", Flag.texture) ;
            PlayerPrefs.SetInt(nation.GetComponent<NationScript>().ID + "Level", Level);
            PlayerPrefs.SetInt(nation.GetComponent<NationScript>().ID + "Continent", continentID);
            PlayerPrefs.SetInt(nation.GetComponent<NationScript>().ID + "Ratio", ratio);
            PlayerPrefs.SetString(nation.GetComponent<NationScript>().ID + "Name", Name);

            x.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = Name;
            x.GetComponent<NationScript>().NationLevel = Level;
            x.GetComponent<NationScript>().ContinentID = continentID;
            x.GetComponent<NationScript>().Ratio = ratio;
            x.transform.GetChild(1).GetComponent<Image>().sprite = Flag;

            x.GetComponent<NationScript>().en = Name;
            x.GetComponent<NationScript>().fr = Name;
            x.GetComponent<NationScript>().br = Name;
            x.GetComponent<NationScript>().es = Name;
            x.GetComponent<NationScript>().de = Name;
            x.GetComponent<NationScript>().it = Name;

            if (x.GetComponent<NationScript>().Ratio == 1)
            {

                x.transform.GetChild(1).GetComponent<RectTransform>().sizeDelta = new Vector2(110, 110);
            }
            else
            {
                x.transform.GetChild(1).GetComponent<RectTransform>().sizeDelta = new Vector2(110, 110);
            }

            x.name = Name;
           
            

            // Adding the clone lets a later FindSavedCopy for this id find it.
            canvas.GetComponent<NationSelecetion>().instateatedTeams.Add(x);

            // Replaces the template slot with the clone, so later selections of index s load the
            // edited team.
            canvas.GetComponent<NationSelecetion>().Nations[s] = x;
            // These two lines put the state where FindSavedCopy would leave it, so a second Save
            // without reselecting updates this clone instead of making another one.
            preCreated = true;
            savedCopyIndex = canvas.GetComponent<NationSelecetion>().instateatedTeams.Count - 1;
        }

        // NationSelecetion is refreshed on each path, including the one where nothing was stored.
        canvas.GetComponent<NationSelecetion>().updateContinent();

        canvas.GetComponent<NationSelecetion>().drop();

        // Sets the ranking script's b to false before World runs.
        worldScript.b = false;
        worldScript.World();


        

        

        // Disabled until the next name or level change calls CheckCase.
        EditButton.interactable = false;

        

        // Enables a control in each of two sibling panels of the parent after a save.
        transform.parent.GetChild(3).GetChild(5).GetComponent<Button>().interactable = true;
        transform.parent.GetChild(4).GetChild(4).GetComponent<Button>().interactable = true;

        // Shows the confirmation last, after all state is updated.
        EditedText();
        
    }

    /// <summary>
    /// Sets the confirmation text in the Language preference (default "en") with the saved Name; an
    /// unknown code leaves the previous text. It then fires the "Created" trigger.
    /// </summary>
    public void EditedText()
    {

        if (PlayerPrefs.GetString("Language", "en") == "en")
        {
            CreatedText.text = "You edited " + Name;
        }

        if (PlayerPrefs.GetString("Language", "en") == "fr")
        {
            CreatedText.text = "Vous avez édité " + Name;
        }

        if (PlayerPrefs.GetString("Language", "en") == "br")
        {
            CreatedText.text = "Você editou " + Name;
        }

        if (PlayerPrefs.GetString("Language", "en") == "es")
        {
            CreatedText.text = "Usted editó " + Name;
        }

        if (PlayerPrefs.GetString("Language", "en") == "de")
        {
            CreatedText.text = "Du hast bearbeitet " + Name;
        }

        if (PlayerPrefs.GetString("Language", "en") == "it")
        {
            CreatedText.text = "Hai modificato " + Name;
        }
        
        // The Animator sits three levels above this object, so moving EditNation in the hierarchy
        // breaks this lookup.
        transform.parent.parent.parent.GetComponent<Animator>().SetTrigger("Created");

    }

    

}
