/*
 * Checks that loading rebuilds the nation lists from stored prefs. One created nation is stored
 * under keys ending in its index, and an edit of built-in nation 6 under keys starting with its
 * ID. The test then expects 71 nations: the created one with ID 301 and its 4-pixel-wide flag, and
 * the edited one renamed and moved into Asia.
 */
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LoadingTests
{
    [Fact]
    public void LoadingRebuildsSavedNationsSortsThemIntoFoldersAndHidesThePage()
    {
        Play.Game(setPrefs: () =>
        {
            PlayerPrefs.SetInt("CreatedInt", 1);
            PlayerPrefs.SetString("Name1", "Atlantis");
            PlayerPrefs.SetInt("Level1", 150);
            PlayerPrefs.SetInt("Continent1", 0);
            TextureStore.WriteTextureToPlayerPrefs("Flag1", new Texture2D(4, 3, TextureFormat.RGBA32, false));
            PlayerPrefs.SetString("6Name", "Lusitania");
            PlayerPrefs.SetInt("6Level", 222);
            PlayerPrefs.SetInt("6Continent", 2);
            TextureStore.WriteTextureToPlayerPrefs("6Flag", new Texture2D(2, 2, TextureFormat.RGBA32, false));
        });
        var ns = Play.Get<NationSelecetion>();

        Assert.False(ns.LoadingPage.activeSelf);
        Assert.Equal(71, ns.Nations.Count);
        GameObject created = ns.Nations.Single(n => n.name == "Atlantis");
        Assert.Equal(301, created.GetComponent<NationScript>().ID);
        Assert.Equal(4, created.transform.GetChild(1).GetComponent<Image>().sprite.texture.width);
        GameObject edited = ns.Nations.Single(n => n.GetComponent<NationScript>().ID == 6);
        Assert.Equal("Lusitania", edited.name);
        Assert.Equal(222, edited.GetComponent<NationScript>().NationLevel);
        Assert.Contains(edited, ns.Asia);
        // Moving nation 6 to Asia leaves 25 in Europa, one fewer than the 26 that a game without
        // edits has.
        Assert.Equal(25, ns.Europa.Count);
        Assert.Contains(created, ns.RestNations);

        var options = ns.Dropdownlists[0].GetComponent<TMP_Dropdown>().options.Select(o => o.text).ToList();
        // The dropdown lists every nation name in alphabetical order, the created one included.
        Assert.Equal(ns.Nations.Select(n => n.name).OrderBy(n => n), options);
        Assert.Contains("Atlantis", options);
        Assert.True(ns.LoadingPage.transform.GetChild(1).GetComponent<Slider>().value > 0.9f);
        Assert.Equal("Team names...", Play.Text(ns.LoadingPage.transform.GetChild(2).gameObject));

        Transform ranking = ns.worldRank.transform;
        Assert.Equal(71, ranking.childCount);
        // The ranking is headed by a level-300 nation, Brazil.
        Assert.Equal(300, ranking.GetChild(0).GetComponent<NationScript>().NationLevel);
        Assert.Equal("Brazil", Play.Text(ranking.GetChild(0).GetChild(0).gameObject));
    }
}
