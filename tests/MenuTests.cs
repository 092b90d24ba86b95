/*
 * Checks the start menu: the privacy notice, the ad mode chosen from consent, the language labels,
 * loading the game and the survey link. Each test starts the menu or the game through Play with
 * prefs set beforehand. It then reads the AdManager counters to see which ad calls were made.
 */
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests
{
    static AdManager Ads => GameObject.FindWithTag("AdMan").GetComponent<AdManager>();
    static GameObject Privacy => Play.Get<StartScript>().transform.GetChild(2).gameObject;

    [Fact]
    public void FirstStartShowsThePrivacyNoticeAndLabelsInTheStoredLanguage()
    {
        Play.Menu(setPrefs: () => PlayerPrefs.SetString("Language", "de"));
        Assert.True(Privacy.activeSelf);
        Assert.Equal("Spielen", Play.Text(Play.Object("Play 0")));
        Assert.False(Play.Object("DonationStar").activeSelf);
        // Without a stored consent, no ad mode is requested yet.
        Assert.Equal(0, Ads.personalizedCalls + Ads.nonPersonalizedCalls);
    }

    [Fact]
    public void StoredConsentPicksTheAdModeWithoutTheNotice()
    {
        // A stored PP of 2 skips the notice and makes one non-personalized call.
        Play.Menu(setPrefs: () => PlayerPrefs.SetInt("PP", 2));
        Assert.False(Privacy.activeSelf);
        Assert.Equal(1, Ads.nonPersonalizedCalls);
        Assert.Equal(0, Ads.personalizedCalls);
    }

    [Fact]
    public void ConsentTogglesAreExclusiveAndConfirmStoresTheChoice()
    {
        Play.Menu();
        var policy = Privacy.GetComponent<PrivacyPolicyScript>();
        Button confirm = Privacy.transform.GetChild(5).GetComponent<Button>();
        EngineLoop.Frame();
        Assert.False(confirm.interactable);

        policy.UnoToggle.GetComponent<Toggle>().isOn = true;
        policy.DosToggle.GetComponent<Toggle>().isOn = true;
        // Switching the second toggle on turns the first off by the next frame and enables
        // confirm, which stays disabled until a choice is made.
        EngineLoop.Frame();
        Assert.False(policy.UnoToggle.GetComponent<Toggle>().isOn);
        Assert.True(confirm.interactable);

        confirm.onClick.Invoke();
        // The second toggle stores 2, the value the stored-consent test starts from.
        Assert.Equal(2, PlayerPrefs.GetInt("PP"));
        Assert.Equal(1, Ads.nonPersonalizedCalls);
        Assert.False(Privacy.activeSelf);

        policy.linkClick();
        Assert.StartsWith("https://", EngineLoop.LastUrl);
        policy.exitClick();
        Assert.True(EngineLoop.QuitRequested);
    }

    [Fact]
    public void LanguageChangeStoresItAndRelabels()
    {
        Play.Menu();
        var lang = Play.Get<PPLang>();
        Play.Do("PPLang.LangChange fr");
        Assert.Equal("fr", PlayerPrefs.GetString("Language"));
        Assert.Same(lang.fr, lang.GetComponent<Image>().sprite);
        Assert.Equal("Jouer", Play.Text(Play.Object("Play 0")));
        Assert.Equal("Sondage", Play.Text(Play.Object("Survey 0")));
        Assert.False(lang.LanguageTable.activeSelf);
    }

    [Fact]
    public void PlayRequestsAnAdUnlessBoughtAndLoadsTheGame()
    {
        Play.Game();
        Assert.Equal(1, Ads.interstitialRequests);
        Assert.NotNull(GameObject.FindWithTag("canvas"));
        Assert.Null(Play.Get<StartScript>());

        // Once the game scene is up, the StartScript is gone. With NoAds set to 1, no interstitial
        // is requested.
        Play.Game(setPrefs: () => PlayerPrefs.SetInt("NoAds", 1));
        Assert.Equal(0, Ads.interstitialRequests);
        Assert.NotNull(GameObject.FindWithTag("canvas"));
    }

    [Fact]
    public void SurveyOpensTheFormOfTheStoredLanguage()
    {
        Play.Menu(setPrefs: () => PlayerPrefs.SetString("Language", "es"));
        Play.Do("SurveyScript.ButtonClick");
        // The opened address must end with the form id that this test expects for the stored
        // Spanish setting.
        Assert.EndsWith("hTV2ydALkyAjOYW43", EngineLoop.LastUrl);
    }
}
