/*
 * Holds one team's level, ID, continent code, flag ratio and names in six languages, and writes
 * the name for the saved Language setting into the text on the team's first child.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class NationScript : MonoBehaviour
{
    [Header("Team Variables")]
    [Range(30, 300)]
    public int NationLevel;
    public int ID;
    [Tooltip("Europe = 1, Asia = 2, Africa = 3, North America = 4, South America = 5, Oceania = 6, Continent not specified = 0")]
    public int ContinentID;
    public int Ratio;

    [Header("Team Name")]
    public string en;
    public string fr;
    public string br;
    public string es;
    public string de;
    public string it;

    /// <summary>
    /// Public so NationSelecetion can call it again after renaming; Language defaults to "en", and
    /// any code other than the six handled leaves the label text as it was.
    /// </summary>
    public void Start()
    {
        if (PlayerPrefs.GetString("Language", "en") == "en")
        {
            gameObject.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = en;
        }
        else if (PlayerPrefs.GetString("Language", "en") == "fr")
        {
            gameObject.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = fr;
        }
        else if (PlayerPrefs.GetString("Language", "en") == "br")
        {
            gameObject.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = br;
        }
        else if (PlayerPrefs.GetString("Language", "en") == "es")
        {
            gameObject.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = es;
        }
        else if (PlayerPrefs.GetString("Language", "en") == "de")
        {
            gameObject.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = de;
        }
        else if (PlayerPrefs.GetString("Language", "en") == "it")
        {
            gameObject.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = it;
        }
    }
}
