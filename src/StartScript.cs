/*
 * Runs the start screen: it applies the stored consent choice, refreshes the listed texts and
 * loads scene 1 when Starting is called.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class StartScript : MonoBehaviour
{
    [Header("Text for Translation")]
    public List<TextScript> texts;
    
    public void Start()
    {
        // "PP" reads 0 when never set, so a first launch shows child 2 after 3 seconds. The values
        // 1 and 2 are the ones PrivacyPolicyScript.ConfirmClick writes.
        if (PlayerPrefs.GetInt("PP") == 0)
        {
            Invoke("PP", 3f);
        }
        else if (PlayerPrefs.GetInt("PP") == 1)
        {
            GameObject.FindWithTag("AdMan").GetComponent<AdManager>().PA();
        }
        else if (PlayerPrefs.GetInt("PP") == 2)
        {
            GameObject.FindWithTag("AdMan").GetComponent<AdManager>().NPA();
        }
        for (int i = 0; i < texts.Count; i++)
        {
            texts[i].Starting();
        }
        this.gameObject.GetComponent<LinkAndSettingsScript>().DonationStar();
    }
    public void Starting()
    {
        GameObject AdM = GameObject.FindWithTag("AdMan");
        // A missing "NoAds" key counts as 0, so the interstitial is requested unless another value
        // was stored.
        if (PlayerPrefs.GetInt("NoAds", 0) == 0)
        {
            AdM.GetComponent<AdManager>().RequestInterstitial();
        }
        SceneManager.LoadScene(1);
    }
    public void PP()
    {
        gameObject.transform.GetChild(2).gameObject.SetActive(true);      
    }
}
