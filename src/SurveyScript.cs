/*
 * Opens the feedback form that matches the stored language code.
 */
using UnityEngine;

public class SurveyScript : MonoBehaviour
{
    public void ButtonClick()
    {

        // The preference is read without a default, so an unset or unlisted code falls through
        // every check and no page opens. Each of the six codes opens its own form address.
        if (PlayerPrefs.GetString("Language") == "en")
        {
            Application.OpenURL("https://goo.gl/forms/tILEfvDx6rUePu2p2");
        }
        if (PlayerPrefs.GetString("Language") == "fr")
        {
            Application.OpenURL("https://goo.gl/forms/adIw9bRbF0GX9vV43");
        }
        if (PlayerPrefs.GetString("Language") == "br")
        {
            Application.OpenURL("https://goo.gl/forms/XW7Kipb32WiNzBB13");
        }
        if (PlayerPrefs.GetString("Language") == "es")
        {
            Application.OpenURL("https://goo.gl/forms/hTV2ydALkyAjOYW43");
        }
        if (PlayerPrefs.GetString("Language") == "de")
        {
            Application.OpenURL("https://goo.gl/forms/Y9CsStY6fapKNma62");
        }
        if (PlayerPrefs.GetString("Language") == "it")
        {
            Application.OpenURL("https://goo.gl/forms/lBuskce8gAFdJS0H2");
        }
    }
}
