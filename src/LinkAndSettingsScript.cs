using UnityEngine;

/// <summary>
/// Menu settings. The donor star shows only once "NoAds" is bought.
/// </summary>
public class LinkAndSettingsScript : MonoBehaviour
{
    public GameObject donationStar;

    public void DonationStar()
    {
        donationStar.SetActive(PlayerPrefs.GetInt("NoAds", 0) == 1);
    }
}
