/*
 * Holds four on/off choices for which groups of nations take part, and turns them into the nation
 * list of the NationSelecetion component on ns. Each toggle handler sets one flag and rechecks
 * whether the confirm button may be pressed. Confrim then rebuilds Nations from the chosen groups,
 * writes a localized label to teamsText, calls drop and hides the team screen. ChangeTeams opens
 * that screen, so the expected order is open, toggle, then confirm.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.SceneManagement;
using System.Text;

public class ActiveTeamsScript : MonoBehaviour
{
    /// <summary>
    /// Selects the RestNations list of NationSelecetion; the three flags below select its Europa,
    /// Asia and Africa lists in the same way.
    /// </summary>
    public bool CustomActive;
    public bool EuropeActive;
    public bool AsiaActive;
    public bool AfricaActive;
    public GameObject TeamScreen;
    public Button ConfirmButton;
    public GameObject ns;
    
    /// <summary>
    /// Only 0 opens the screen; any other value does nothing.
    /// </summary>
    public void ChangeTeams(int a)
    {
        if (a == 0)
        {
            TeamScreen.SetActive(true);
        }
    }

    /// <summary>
    /// Each toggle handler takes the new state directly and rechecks at once, so the confirm button
    /// follows every change as it happens.
    /// </summary>
    public void CustomChange(bool mode)
    {
        CustomActive = mode;
        checkFunction();
    }

    public void EuropeChange(bool mode)
    {
        EuropeActive = mode;
        checkFunction();
    }

    public void AsiaChange(bool mode)
    {
        AsiaActive = mode;
        checkFunction();
    }

    public void AfricaChange(bool mode)
    {
        AfricaActive = mode;
        checkFunction();
    }

    public void checkFunction()            // Check if organic can be simulated
    {
        // && binds tighter than ||, so the button is blocked when no group is chosen, or when only
        // the custom group is chosen and RestNations is empty. For example, Custom on with
        // RestNations empty and the three regions off disables it; turning Europe on as well
        // enables it.
        if (CustomActive == false && EuropeActive == false && AsiaActive == false && AfricaActive == false || ns.GetComponent<NationSelecetion>().RestNations.Count == 0 && EuropeActive == false && AsiaActive == false && AfricaActive == false)
        {                                                       // If it is not possible
            ConfirmButton.interactable = false;
        }

        else
        {
            ConfirmButton.interactable = true;
        }
    }

    public void Confrim()
    {
        // Nations is cleared first so that a second confirmation rebuilds the list instead of
        // adding to the last result; groups are then appended in the order custom, Europe, Asia,
        // Africa.
        ns.GetComponent<NationSelecetion>().Nations.Clear();

        if (CustomActive == true)
        {
            ns.GetComponent<NationSelecetion>().Nations.AddRange(ns.GetComponent<NationSelecetion>().RestNations);
        }

        if (EuropeActive == true)
        {
            ns.GetComponent<NationSelecetion>().Nations.AddRange(ns.GetComponent<NationSelecetion>().Europa);
        }

        if (AsiaActive == true)
        {
            ns.GetComponent<NationSelecetion>().Nations.AddRange(ns.GetComponent<NationSelecetion>().Asia);
        }

        if (AfricaActive == true)
        {
            ns.GetComponent<NationSelecetion>().Nations.AddRange(ns.GetComponent<NationSelecetion>().Africa);
        }

        // The label reads as "All" only when all four groups are on; any other mix is labelled as
        // custom. A language value outside the six handled codes leaves the label as it was.
        if (CustomActive == true && EuropeActive == true && AsiaActive == true && AfricaActive == true)
        {
            if (PlayerPrefs.GetString("Language", "en") == "en")
            {
                ns.GetComponent<NationSelecetion>().teamsText.text = "Teams: All";
            }

            if (PlayerPrefs.GetString("Language", "en") == "fr")
            {
                ns.GetComponent<NationSelecetion>().teamsText.text = "Equipes: Tout";
            }

            if (PlayerPrefs.GetString("Language", "en") == "br")
            {
                ns.GetComponent<NationSelecetion>().teamsText.text = "Equipes: Todos";
            }

            if (PlayerPrefs.GetString("Language", "en") == "es")
            {
                ns.GetComponent<NationSelecetion>().teamsText.text = "Equipos: Todos";
            }

            if (PlayerPrefs.GetString("Language", "en") == "de")
            {
                ns.GetComponent<NationSelecetion>().teamsText.text = "Mannschaften: Alles";
            }

            if (PlayerPrefs.GetString("Language", "en") == "it")
            {
                ns.GetComponent<NationSelecetion>().teamsText.text = "Squadre: Tutti";
            }
        }

        else
        {
            if (PlayerPrefs.GetString("Language", "en") == "en")
            {
                ns.GetComponent<NationSelecetion>().teamsText.text = "Teams: Custom";
            }

            if (PlayerPrefs.GetString("Language", "en") == "fr")
            {
                ns.GetComponent<NationSelecetion>().teamsText.text = "Equipes: Douane";
            }

            if (PlayerPrefs.GetString("Language", "en") == "br")
            {
                ns.GetComponent<NationSelecetion>().teamsText.text = "Equipes: Personalizados";
            }

            if (PlayerPrefs.GetString("Language", "en") == "es")
            {
                ns.GetComponent<NationSelecetion>().teamsText.text = "Equipos: Personalizado";
            }

            if (PlayerPrefs.GetString("Language", "en") == "de")
            {
                ns.GetComponent<NationSelecetion>().teamsText.text = "Mannschaften: Brauch";
            }

            if (PlayerPrefs.GetString("Language", "en") == "it")
            {
                ns.GetComponent<NationSelecetion>().teamsText.text = "Squadre: Usanza";
            }
        }

        // drop runs after Nations and the label are set, so it sees the new selection.
        ns.GetComponent<NationSelecetion>().drop();
        TeamScreen.SetActive(false);
    }

}
