/*
 * Drives a consent panel with two toggles that exclude each other, and records the choice in the
 * "PP" preference that StartScript reads at launch. Each toggle handler clears the other's flag.
 * Update enables the confirm button only while one flag is set, and ConfirmClick hides the panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class PrivacyPolicyScript : MonoBehaviour
{
    public bool aToggle;
    public bool bToggle;
    public GameObject UnoToggle;
    public GameObject DosToggle;
    public void linkClick()
    {
        Application.OpenURL("https://policies.example/privacy/PP.md");
    }
    public void exitClick()
    {
        Application.Quit();
    }
    public void ToggleUpdateUno(bool a)
    {
        // Any change to this toggle switches the other Toggle off, so at most one flag stays true.
        if (bToggle)
        {
            DosToggle.GetComponent<Toggle>().isOn = false;
            bToggle = false;
        }
        aToggle = a;


    }
    public void ToggleUpdateDos(bool b)
    {
        if (aToggle)
        {
            UnoToggle.GetComponent<Toggle>().isOn = false;
            aToggle = false;
        }
        bToggle = b;
    }
    public void Update()
    {
        if (aToggle == true || bToggle == true)
        {
            gameObject.transform.GetChild(5).GetComponent<Button>().interactable = true;
        }
        else
        {
            gameObject.transform.GetChild(5).GetComponent<Button>().interactable = false;
        }


    }
    public void ConfirmClick()
    {
        // Stores 2 and calls NPA when the second toggle is chosen; otherwise it stores 1.
        if (bToggle)
        {
            GameObject.FindWithTag("AdMan").GetComponent<AdManager>().NPA();
            gameObject.SetActive(false);
            PlayerPrefs.SetInt("PP", 2);
        }
        else
        {
            gameObject.SetActive(false);
            PlayerPrefs.SetInt("PP", 1);
        }
    }
}
