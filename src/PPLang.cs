/*
 * Shows and stores the player's language choice as a flag sprite on this object's Image. Start
 * reads the stored "Language" preference, falling back to "en", and picks the matching sprite.
 * LangChange is reached after onClick has opened LanguageTable; it swaps the sprite, stores the
 * new code, runs Starting on every object tagged "startText" and closes the table.
 */
using UnityEngine;
using UnityEngine.UI;
public class PPLang : MonoBehaviour
{
    public GameObject LanguageTable;
    public GameObject MT;
    public Sprite en;
    public Sprite fr;
    public Sprite br;
    public Sprite es;
    public Sprite de;
    public Sprite it;

    // Use this for initialization
    public void Start()
    {
        #region 伝語変更


        // Each check reads the preference again. A stored code outside these six leaves the
        // Image's sprite as it was set in the scene.
        if (PlayerPrefs.GetString("Language", "en") == "en")
        {
            gameObject.GetComponent<Image>().sprite = en;
        }
        if (PlayerPrefs.GetString("Language", "en") == "fr")
        {
            gameObject.GetComponent<Image>().sprite = fr;
        }
        if (PlayerPrefs.GetString("Language", "en") == "br")
        {
            gameObject.GetComponent<Image>().sprite = br;
        }
        if (PlayerPrefs.GetString("Language", "en") == "es")
        {
            gameObject.GetComponent<Image>().sprite = es;
        }
        if (PlayerPrefs.GetString("Language", "en") == "de")
        {
            gameObject.GetComponent<Image>().sprite = de;
        }
        if (PlayerPrefs.GetString("Language", "en") == "it")
        {
            gameObject.GetComponent<Image>().sprite = it;
        }

        #endregion
    }
    public void LangChange(string lang)
    {
        #region 伝語変更Uアルマ
        // An unknown code changes neither the sprite nor the preference, but the tagged texts are
        // still refreshed and the table still closes.
        if (lang == "en")
        {
            gameObject.GetComponent<Image>().sprite = en;
            PlayerPrefs.SetString("Language", "en");
        }
        if (lang == "fr")
        {
            gameObject.GetComponent<Image>().sprite = fr;
            PlayerPrefs.SetString("Language", "fr");
        }
        if (lang == "br")
        {
            gameObject.GetComponent<Image>().sprite = br;
            PlayerPrefs.SetString("Language", "br");
        }
        if (lang == "es")
        {
            gameObject.GetComponent<Image>().sprite = es;
            PlayerPrefs.SetString("Language", "es");
        }
        if (lang == "de")
        {
            gameObject.GetComponent<Image>().sprite = de;
            PlayerPrefs.SetString("Language", "de");
        }
        if (lang == "it")
        {
            gameObject.GetComponent<Image>().sprite = it;
            PlayerPrefs.SetString("Language", "it");
        }


        // This runs after the preference is written, so each TextScript's Starting is called with
        // the new code already stored. Every tagged object needs a TextScript, or GetComponent
        // returns null and the call throws.
        foreach (GameObject obj in GameObject.FindGameObjectsWithTag("startText"))
        {
            obj.GetComponent<TextScript>().Starting();
        }
        LanguageTable.SetActive(false);
        #endregion
    }
    public void onClick()
    {
        LanguageTable.SetActive(true);
    }
}
