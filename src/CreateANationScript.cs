/*
 * Lets the player create custom nations from a typed name, a level, a continent, a flag and an
 * aspect setting, and keeps each one in PlayerPrefs under keys numbered 1 to CreatedInt.
 * NationSetup builds a nation from the current form, registers it with the NationSelecetion
 * component on canvas and with the world ranking, then raises CreatedInt and writes the flag and
 * fields under the new number. Starting rebuilds the saved nations one per Invoke call, then hands
 * the list to NationSelecetion and EditNation and hides this object. DeleteAll only deletes on a
 * second press within ten seconds of the first. TextureStore turns flag textures into Base64 PNG
 * strings so PlayerPrefs can hold them.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using static LukeWaffel.AndroidGallery.AndroidGallery;
using LukeWaffel.AndroidGallery;
using System;
using System.IO;
using TMPro;
using UnityEngine.Android;

/// <summary>
/// Most UI lookups below reach objects by fixed child indices, so reordering this object's
/// hierarchy changes which buttons, images and input fields they touch.
/// </summary>
public class CreateANationScirpt : MonoBehaviour
{
    [Header("Flags")]
    public Sprite[] FlagTemplates;
    public int currentFlagTemplate;
    public GameObject flagScreen;
    [Header("Variables")]
    public bool Safety;
    /// <summary>
    /// Delay in seconds between successive Starting calls, each of which loads one saved nation.
    /// </summary>
    public float InvokeTime;
    [Header("Creation Data")]
    public Sprite uploadedFlag;
    public Sprite backup;
    public string NationName;
    public int nationSkill;
    public int continentID;
    public int ratio;
    [Header("Refrence Objects")]
    public TextMeshProUGUI CreatedText;
    public TextMeshProUGUI NationLevel;
    /// <summary>
    /// Prefab that NationSetup instantiates; NationSetup and DeleteAll both end by pointing it back
    /// at NationBack.
    /// </summary>
    public GameObject Nation;
    public GameObject NationBack;
    public TextMeshProUGUI NatName;
    public GameObject canvas;
    public List<GameObject> Nations;
    /// <summary>
    /// Given to NationSelecetion as its BackUp list during DeleteAll, before that component's Reset
    /// runs.
    /// </summary>
    public List<GameObject> backups;
    public GameObject EditNation;
    public TMP_Dropdown continentList1;
    public TMP_Dropdown continentList2;
    public List<string> continentListNames;
    public worldRankingScript worldScript;
    /// <summary>
    /// Builds four dropdown labels for the saved language code and appends them to whatever the
    /// list already holds; with a code outside this chain nothing is added, and both dropdowns
    /// receive an empty list.
    /// </summary>
    public void Start()
    {
        if (PlayerPrefs.GetString("Language", "en") == "en")
        {
            continentListNames.Add("Created");
            continentListNames.Add("League 1");
            continentListNames.Add("League 2");
            continentListNames.Add("League 3");
        }
        else if (PlayerPrefs.GetString("Language", "en") == "fr")
        {
            continentListNames.Add("Créé");
            continentListNames.Add("Ligue 1");
            continentListNames.Add("Ligue 2");
            continentListNames.Add("Ligue 3");
        }
        else if (PlayerPrefs.GetString("Language", "en") == "br")
        {
            continentListNames.Add("Criado");
            continentListNames.Add("Liga 1");
            continentListNames.Add("Liga 2");
            continentListNames.Add("Liga 3");
        }
        else if (PlayerPrefs.GetString("Language", "en") == "es")
        {
            continentListNames.Add("Creado");
            continentListNames.Add("Liga 1");
            continentListNames.Add("Liga 2");
            continentListNames.Add("Liga 3");
        }
        else if (PlayerPrefs.GetString("Language", "en") == "de")
        {
            continentListNames.Add("Erstellt");
            continentListNames.Add("Liga 1");
            continentListNames.Add("Liga 2");
            continentListNames.Add("Liga 3");
        }
        else if (PlayerPrefs.GetString("Language", "en") == "it")
        {
            continentListNames.Add("Creato");
            continentListNames.Add("Lega 1");
            continentListNames.Add("Lega 2");
            continentListNames.Add("Lega 3");
        }
        continentList1.AddOptions(continentListNames);
        continentList2.AddOptions(continentListNames);
    }
    /// <summary>
    /// One-based number of the next saved nation Starting will load; it only ever increases, so
    /// each saved nation loads once per component lifetime.
    /// </summary>
    public int y = 1;
    /// <summary>
    /// Loads one saved nation per call and schedules itself again until y passes CreatedInt. With
    /// CreatedInt 3, the calls load y=1, 2 and 3, and the third call, after moving y to 4, runs the
    /// completion block in that same call.
    /// </summary>
    public void Starting()
    {
        if(PlayerPrefs.GetInt("CreatedInt", 0) >= 1)
        {
            if (y <= PlayerPrefs.GetInt("CreatedInt", 0))
            {
                GameObject temp = Instantiate(Nation);
                // Missing keys give the defaults "Nation", level 30, continent 0 and ratio 0.
                // Every language field gets the typed name, so the nation shows it in each
                // language.
                temp.name = PlayerPrefs.GetString("Name" + y, "Nation");
                temp.GetComponent<NationScript>().en = temp.name;
                temp.GetComponent<NationScript>().fr = temp.name;
                temp.GetComponent<NationScript>().br = temp.name;
                temp.GetComponent<NationScript>().es = temp.name;
                temp.GetComponent<NationScript>().de = temp.name;
                temp.GetComponent<NationScript>().it = temp.name;
                temp.GetComponent<NationScript>().NationLevel = PlayerPrefs.GetInt("Level" + y, 30);
                temp.GetComponent<NationScript>().ContinentID = PlayerPrefs.GetInt("Continent" + y, 0);
                temp.GetComponent<NationScript>().Ratio = PlayerPrefs.GetInt("Ratio" + y, 0);
                // Matches NationSetup, which assigns 300 plus the count after incrementing, so a
                // reloaded nation keeps the ID it was given when created.
                temp.GetComponent<NationScript>().ID = 300 + y;
                if (temp.GetComponent<NationScript>().Ratio == 1)
                {
                    temp.transform.GetChild(1).GetComponent<RectTransform>().sizeDelta = new Vector2(110, 110);
                }
                else
                {
                    temp.transform.GetChild(1).GetComponent<RectTransform>().sizeDelta = new Vector2(110, 110);
                }
                temp.transform.position = new Vector3(0, 0, 0);
                temp.transform.localScale = new Vector3(1, 1, 1);
                // Child 1 is the flag image; the texture format of its current sprite is reused
                // for the decoded texture.
                Texture2D tex = TextureStore.ReadTextureFromPlayerPrefs("Flag" + y, temp.transform.GetChild(1).GetComponent<Image>().sprite.texture.format);
                // Pivot at the bottom-left corner, 100 pixels per unit.
                temp.transform.GetChild(1).GetComponent<Image>().sprite = Sprite.Create(tex, new Rect(0f, 0f, tex.width, tex.height), new Vector2(0f, 0f), 100.0f);
                Nations.Add(temp);
                // Also tracked here so DeleteAll can destroy the instance later.
                canvas.GetComponent<NationSelecetion>().instateatedCreatedTeams.Add(temp);
                // The next call is only scheduled while more saved nations remain, so the last
                // load falls through to the completion block.
                if (y < PlayerPrefs.GetInt("CreatedInt", 0))
                    Invoke("Starting", InvokeTime);
                y++;
            }
            // Replaces NationSelecetion's Nations with the loaded list before its Starting runs,
            // so it starts with every saved nation.
            if(y > PlayerPrefs.GetInt("CreatedInt", 0))
            {
                canvas.GetComponent<NationSelecetion>().Nations.Clear();
                canvas.GetComponent<NationSelecetion>().Nations.AddRange(Nations);
                canvas.GetComponent<NationSelecetion>().Starting();
                this.EditNation.GetComponent<EditNation>().Starting();
                gameObject.SetActive(false);
            }
        }
        else
        {
            // Nothing saved, so the dependent components start at once without any loading delay.
            canvas.GetComponent<NationSelecetion>().Starting();
            this.EditNation.GetComponent<EditNation>().Starting();
            gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// With a language code outside the chain the text stays unchanged, but the "Created" trigger
    /// still fires; DeleteAll fires the same trigger for its prompt.
    /// </summary>
    public void CreatedTextFun()
    {
        if (PlayerPrefs.GetString("Language", "en") == "en")
        {
            CreatedText.text = "You created " + NationName;
        }
        if (PlayerPrefs.GetString("Language", "en") == "fr")
        {
            CreatedText.text = "Vous avez créé " + NationName;
        }
        if (PlayerPrefs.GetString("Language", "en") == "br")
        {
            CreatedText.text = "Você criou " + NationName;
        }
        if (PlayerPrefs.GetString("Language", "en") == "es")
        {
            CreatedText.text = "Usted creó " + NationName;
        }
        if (PlayerPrefs.GetString("Language", "en") == "de")
        {
            CreatedText.text = "Du hast erstellt " + NationName;
        }
        if (PlayerPrefs.GetString("Language", "en") == "it")
        {
            CreatedText.text = "Hai creato " + NationName;
        }
        transform.parent.parent.GetComponent<Animator>().SetTrigger("Created");
    }
    /// <summary>
    /// Runs ten seconds after the first DeleteAll press, so a later press asks for confirmation
    /// again.
    /// </summary>
    public void SafetyCheck()
    {
        Safety = false;
    }
    /// <summary>
    /// The first press shows "Are you sure?" and arms Safety; a second press before SafetyCheck
    /// runs deletes all created nations and their saved data.
    /// </summary>
    public void DeleteAll()
    {
        if (!Safety)
        {
            if (PlayerPrefs.GetString("Language", "en") == "en")
            {
                CreatedText.text = "Are you sure?";
            }
            if (PlayerPrefs.GetString("Language", "en") == "fr")
            {
                CreatedText.text = "Êtes-vous sûr?";
            }
            if (PlayerPrefs.GetString("Language", "en") == "br")
            {
                CreatedText.text = "Você tem certeza?";
            }
            if (PlayerPrefs.GetString("Language", "en") == "es")
            {
                CreatedText.text = "¿Estás seguro?";
            }
            if (PlayerPrefs.GetString("Language", "en") == "de")
            {
                CreatedText.text = "Bist du sicher?";
            }
            if (PlayerPrefs.GetString("Language", "en") == "it")
            {
                CreatedText.text = "Sei sicuro?";
            }
            transform.parent.parent.GetComponent<Animator>().SetTrigger("Created");
            Safety = true;
            Invoke("SafetyCheck", 10f);
        }
        else
        {
            if (Safety)
            {
                // Removes keys in the number-first form, such as "5Flag", for numbers 1 to 300.
                for(int i = 1; i <= 300; i++)
                {
                    PlayerPrefs.DeleteKey(i + "Flag");
                    PlayerPrefs.DeleteKey(i + "Level");
                    PlayerPrefs.DeleteKey(i + "Name");
                    PlayerPrefs.DeleteKey(i + "Continent");
                    PlayerPrefs.DeleteKey(i + "Ratio");
                }
                // The upper bound is CreatedInt read before it is deleted below; if it is missing,
                // GetInt gives 0 and only the keys with number 0 are touched.
                for (int i = 0; i <= PlayerPrefs.GetInt("CreatedInt"); i++)
                {
                    PlayerPrefs.DeleteKey("Flag" + i);
                    PlayerPrefs.DeleteKey("Level" + i);
                    PlayerPrefs.DeleteKey("Name" + i);
                    PlayerPrefs.DeleteKey("Continent" + i);
                    PlayerPrefs.DeleteKey("Ratio" + i);
                }
                // With the count gone, the next NationSetup starts again at number 1 and ID 301.
                PlayerPrefs.DeleteKey("CreatedInt");
                canvas.transform.GetChild(1).GetComponent<Simulation>().reloadButtonTournament.interactable = false;
                PlayerPrefs.DeleteKey("TournamentCreated");
                // Refreshes continent lists, dropdown and world ranking in the same order
                // NationSetup uses after adding a nation.
                canvas.GetComponent<NationSelecetion>().BackUp = backups;
                canvas.GetComponent<NationSelecetion>().Reset();
                canvas.GetComponent<NationSelecetion>().updateContinent();
                canvas.GetComponent<NationSelecetion>().drop();
                worldScript.b = false;
                worldScript.World();
                // Disables the two buttons that NationSetup enables after a successful creation.
                gameObject.transform.GetChild(3).GetChild(5).GetComponent<Button>().interactable = false;
                gameObject.transform.GetChild(4).GetChild(4).GetComponent<Button>().interactable = false;
                Nation = NationBack;
                // The lists are cleared only after every entry has been destroyed, so neither list
                // keeps references to destroyed objects.
                if (canvas.GetComponent<NationSelecetion>().instateatedTeams.Count > 0)
                {
                    for (int j = 0; j < canvas.GetComponent<NationSelecetion>().instateatedTeams.Count; j++)
                    {
                        Destroy(canvas.GetComponent<NationSelecetion>().instateatedTeams[j]);
                    }
                }
                if (canvas.GetComponent<NationSelecetion>().instateatedCreatedTeams.Count > 0)
                {
                    for (int j = 0; j < canvas.GetComponent<NationSelecetion>().instateatedCreatedTeams.Count; j++)
                    {
                        Destroy(canvas.GetComponent<NationSelecetion>().instateatedCreatedTeams[j]);
                    }
                }
                canvas.GetComponent<NationSelecetion>().instateatedTeams.Clear();
                canvas.GetComponent<NationSelecetion>().instateatedCreatedTeams.Clear();
            }
        }
    }
    /// <summary>
    /// Enables the create button only when the level is at least 30 and the name is not empty; it
    /// runs after every name or level edit.
    /// </summary>
    public void CheckCase()
    {
        if (nationSkill >= 30 && NationName != "")
        {
            gameObject.transform.GetChild(3).GetChild(4).GetComponent<Button>().interactable = true;
        }
        else
        {
            gameObject.transform.GetChild(3).GetChild(4).GetComponent<Button>().interactable = false;
        }
    }
    public void openFlagScreen()
    {
        if (!flagScreen.activeInHierarchy)
        {
            flagScreen.SetActive(true);
        }
        else
        {
            flagScreen.SetActive(false);
        }
    }
    /// <summary>
    /// While the EditNation panel is active, the template becomes that nation's flag; otherwise it
    /// becomes the creation flag and its preview. flagInt must be a valid index into FlagTemplates.
    /// </summary>
    public void FlagSwitch(int flagInt)
    {
        if (EditNation.activeInHierarchy)
        {
            EditNation.GetComponent<EditNation>().Flag = FlagTemplates[flagInt];
            EditNation.transform.GetChild(1).GetChild(1).GetComponent<Image>().sprite = EditNation.GetComponent<EditNation>().Flag;
            flagScreen.SetActive(false);
        }
        else
        {
            uploadedFlag = FlagTemplates[flagInt];
            gameObject.transform.GetChild(3).GetChild(0).GetChild(1).GetComponent<Image>().sprite = uploadedFlag;
            flagScreen.SetActive(false);
        }
    }
    public void ChangeContinent(int input)
    {
        continentID = input;
    }
    /// <summary>
    /// Without read permission it only requests it and returns, so the player has to press again
    /// after granting. Output is reset before the gallery opens, and ImageLoaded runs as the
    /// callback.
    /// </summary>
    public void OpenGalleryButton()
    {
        if (!Permission.HasUserAuthorizedPermission(Permission.ExternalStorageRead))
        {
            Permission.RequestUserPermission(Permission.ExternalStorageRead);
            return;
        }
        Singleton<AndroidGallery>.Instance.ResetOutput();
        Singleton<AndroidGallery>.Instance.OpenGallery(ImageLoaded);
    }
    /// <summary>
    /// Unlike FlagSwitch, this always writes to the creation form, even while EditNation is active.
    /// </summary>
    public void ImageLoaded()
    {
        uploadedFlag = Singleton<AndroidGallery>.Instance.GetSprite();
        gameObject.transform.GetChild(3).GetChild(0).GetChild(1).GetComponent<Image>().sprite = uploadedFlag;
    }
    /// <summary>
    /// Sends the setting to EditNation or to the creation form, the same way FlagSwitch does; the
    /// stored value is rat as given, whatever it is.
    /// </summary>
    public void FlagRatio(int rat)
    {
        if (EditNation.activeInHierarchy)
        {
            if (rat == 0)
            {
                EditNation.transform.GetChild(1).GetChild(1).GetComponent<RectTransform>().sizeDelta = new Vector2(110, 110);
            }
            if (rat == 1)
            {
                EditNation.transform.GetChild(1).GetChild(1).GetComponent<RectTransform>().sizeDelta = new Vector2(110, 110);
            }
            EditNation.GetComponent<EditNation>().ratio = rat;
        }
        else
        {
            if (rat == 0)
            {
                gameObject.transform.GetChild(3).GetChild(0).GetChild(1).GetComponent<RectTransform>().sizeDelta = new Vector2(110, 110);
            }
            if (rat == 1)
            {
                gameObject.transform.GetChild(3).GetChild(0).GetChild(1).GetComponent<RectTransform>().sizeDelta = new Vector2(110, 110);
            }
            ratio = rat;
        }
    }

    public void NationNameUpdate(string name)
    {
        NationName = name;
        NatName.text = name;
        CheckCase();
    }
    /// <summary>
    /// Clamps the level to 30..300 and rewrites the input field to match: "12" becomes 30 and "450"
    /// becomes 300. Text that is not a number makes Convert.ToInt32 throw before anything is
    /// assigned.
    /// </summary>
    public void NationLevelUpdate(string lv)
    {
        nationSkill = Convert.ToInt32(lv);
        NationLevel.text = "LV: " + lv;
        if (Convert.ToInt32(lv) < 30)
        {
            nationSkill = 30;
            NationLevel.text = "LV: 30";
            gameObject.transform.GetChild(3).GetChild(3).GetComponent<TMP_InputField>().text = "30";
        }
        else if(Convert.ToInt32(lv) > 300)
        {
            nationSkill = 300;
            NationLevel.text = "LV: 300";
            gameObject.transform.GetChild(3).GetChild(3).GetComponent<TMP_InputField>().text = "300";
        }
        CheckCase();
    }
    /// <summary>
    /// The nation is registered and the world ranking refreshed before CreatedInt is raised; the ID
    /// and the saved keys use the raised count. With two saved nations, this one becomes number 3
    /// with ID 303 and keys such as "Flag3".
    /// </summary>
    public void NationSetup()
    {
        if(uploadedFlag == null)
        {
            uploadedFlag = backup;
        }
        GameObject temp = Instantiate(Nation);
        temp.name = NationName;
        temp.GetComponent<NationScript>().en = NationName;
        temp.GetComponent<NationScript>().fr = NationName;
        temp.GetComponent<NationScript>().br = NationName;
        temp.GetComponent<NationScript>().es = NationName;
        temp.GetComponent<NationScript>().de = NationName;
        temp.GetComponent<NationScript>().it = NationName;
        temp.GetComponent<NationScript>().NationLevel = nationSkill;
        temp.GetComponent<NationScript>().ContinentID = continentID;
        temp.GetComponent<NationScript>().Ratio = ratio;
        temp.transform.position = new Vector3(0, 0, 0);
        temp.transform.localScale = new Vector3(1,1,1);
        if (temp.GetComponent<NationScript>().Ratio == 1)
        {
            temp.transform.GetChild(1).GetComponent<RectTransform>().sizeDelta = new Vector2(110, 110);
        }
        else
        {
            temp.transform.GetChild(1).GetComponent<RectTransform>().sizeDelta = new Vector2(110, 110);
        }
        // Nation points at the new instance while the registration and refresh calls below run,
        // and is set back to NationBack at the end.
        Nation = temp;
        canvas.GetComponent<NationSelecetion>().instateatedCreatedTeams.Add(temp);
        canvas.GetComponent<NationSelecetion>().Nations.Add(temp);
        canvas.GetComponent<NationSelecetion>().updateContinent();
        canvas.GetComponent<NationSelecetion>().drop();
        worldScript.b = false;
        worldScript.World();
        PlayerPrefs.SetInt("CreatedInt", PlayerPrefs.GetInt("CreatedInt", 0) + 1);
        temp.GetComponent<NationScript>().ID = 300 + PlayerPrefs.GetInt("CreatedInt");
        TextureStore.WriteTextureToPlayerPrefs("Flag" + PlayerPrefs.GetInt("CreatedInt", 0), uploadedFlag.texture);
        PlayerPrefs.SetInt("Level" + PlayerPrefs.GetInt("CreatedInt", 0), nationSkill);
        PlayerPrefs.SetInt("Continent" + PlayerPrefs.GetInt("CreatedInt", 0), continentID);
        PlayerPrefs.SetInt("Ratio" + PlayerPrefs.GetInt("CreatedInt", 0), ratio);
        PlayerPrefs.SetString("Name" + PlayerPrefs.GetInt("CreatedInt", 0), NationName);
        CreatedTextFun();
        // Turns the create button off until CheckCase enables it again, and turns on the two
        // buttons that DeleteAll turns off.
        gameObject.transform.GetChild(3).GetChild(4).GetComponent<Button>().interactable = false;
        gameObject.transform.GetChild(3).GetChild(5).GetComponent<Button>().interactable = true;
        gameObject.transform.GetChild(4).GetChild(4).GetComponent<Button>().interactable = true;
        Nation = NationBack;
    }
}
public class TextureStore
{
    /// <summary>
    /// Saves a texture's PNG bytes as a Base64 string under the given key, so later reads can
    /// rebuild it.
    /// </summary>
    public static void WriteTextureToPlayerPrefs(string tag, Texture2D tex)
    {
        //convert bytes to string that is capable of being saved by PlayerPrefs
        string b64_string = System.Convert.ToBase64String(tex.EncodeToPNG());
        //save the 'b64_string' encoding of the incoming texture
        PlayerPrefs.SetString(tag, b64_string);
        // Writes the preferences to disk right away instead of waiting for the application to
        // quit.
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Returns null when the key is missing or empty, or when LoadImage cannot decode the bytes;
    /// text that is not valid Base64 makes FromBase64String throw instead.
    /// </summary>
    public static Texture2D ReadTextureFromPlayerPrefs(string tag, TextureFormat t)
    {
        //retrieve bytes of texture from playerprefs
        string data = PlayerPrefs.GetString(tag, null);
        // A missing key makes GetString return the null default, which this check catches along
        // with an empty string.
        if (!string.IsNullOrEmpty(data))
        {
            byte[] bytes = System.Convert.FromBase64String(data);

            //create texture to populate with bytes
            Texture2D tex = new Texture2D(2, 2, t, false);
            //populate texture with byte info. 'tex' texture dimensions are irrelevant. They are overwritten during the 'LoadImage' operation.
            if (ImageConversion.LoadImage(tex, bytes) == true)
            {
                // LoadImage has already resized tex to the stored image's width and height.
                return tex;
            }
        }
        //if you reach this point an error has occurred, return null, no texture available.
        return null;
    }
}
