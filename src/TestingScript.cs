/*
 * A debug helper for the nation list. It counts nations by continent and by level against the
 * simulation's golden-team threshold and shows the counts in a text label. It also lets the user
 * step through the nations one at a time, resize the shown flag and toggle a team view.
 */
using System.Collections.Generic;
using TMPro;
using UnityEngine;

public class TestingScript : MonoBehaviour
{
    public int Europa;
    public int Asia;
    public int Africa;
    public int NorthAmerica;
    public int SouthAmerica;
    public int Oceania;
    public int non;
    public int total;
    public int GoldenTeams;
    public int NotGoldenTeams;
    public GameObject canvas;
    public TextMeshProUGUI text1;
    public List<GameObject> Nations;
    public int d;
    public GameObject CurrentNat;
    public GameObject CurrentNatPrefab;
    public GameObject TeamView;

    /// <summary>
    /// Copies the nation list from the NationSelecetion component and counts each entry by
    /// ContinentID 0 to 6. It also counts each entry by NationLevel against GoldenTeamInt from the
    /// Simulation on canvas child 1. Each nation lands in exactly one of the golden or not-golden
    /// counts, but an ID outside 0 to 6 is left out of total. Counters keep their current values,
    /// so a second call adds onto the first.
    /// </summary>
    public void Starting()
    {
        Nations.AddRange(canvas.GetComponent<NationSelecetion>().Nations);
        for (int i = 0; i < canvas.GetComponent<NationSelecetion>().Nations.Count; i++)
        {
            if (canvas.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().ContinentID == 0)
            {
                non++;
            }
            if (canvas.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().ContinentID == 1)
            {
                Europa++;
            }
            if (canvas.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().ContinentID == 2)
            {
                Asia++;
            }
            if (canvas.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().ContinentID == 3)
            {
                Africa++;
            }
            if (canvas.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().ContinentID == 4)
            {
                NorthAmerica++;
            }
            if (canvas.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().ContinentID == 5)
            {
                SouthAmerica++;
            }
            if (canvas.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().ContinentID == 6)
            {
                Oceania++;
            }
            if (canvas.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel >= canvas.transform.GetChild(1).GetComponent<Simulation>().GoldenTeamInt)
            {
                GoldenTeams++;
            }
            if (canvas.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel < canvas.transform.GetChild(1).GetComponent<Simulation>().GoldenTeamInt)
            {
                NotGoldenTeams++;
            }
        }
        total = non + Europa + Asia + Africa + NorthAmerica + SouthAmerica + Oceania;
        text1.text = "Europe " + Europa + "\n" + "Asia " + Asia + "\n" + "Africa " + Africa + "\n" + "North America " + NorthAmerica + "\n" + "South America " + SouthAmerica + "\n" + "Oceania " + Oceania + "\n" + "n/a " + non + "\n" + "Total " + total + "\n" + canvas.transform.GetChild(1).GetComponent<Simulation>().GoldenTeamInt + " < " + GoldenTeams + " Teams" + "\n" + canvas.transform.GetChild(1).GetComponent<Simulation>().GoldenTeamInt + " > " + NotGoldenTeams + " Teams";
    }

    /// <summary>
    /// Moves to the next nation while d is below the last index. It replaces the shown instance
    /// with a new copy of Nations[d] under child 0 of the parent's child 1.
    /// </summary>
    public void Up()
    {
        if (d < Nations.Count - 1 && Nations.Count >0)
        {
            Destroy(CurrentNat);
            d++;
            CurrentNat = Instantiate(Nations[d], this.gameObject.transform.parent.GetChild(1).GetChild(0));
            CurrentNatPrefab = Nations[d];
        }
    }

    /// <summary>
    /// Works like Up in the other direction and stops at index 0.
    /// </summary>
    public void Down()
    {
        if (d > 0 && Nations.Count > 0)
        {
            Destroy(CurrentNat);
            d--;
            CurrentNat = Instantiate(Nations[d], this.gameObject.transform.parent.GetChild(1).GetChild(0));
            CurrentNatPrefab = Nations[d];
        }
    }

    /// <summary>
    /// Sets the flag to width 100 * multi and height 100 (multi 1.5 gives 150 by 100). The change
    /// is applied to both the shown copy and its source object in Nations, so later copies made by
    /// Up or Down keep the new width.
    /// </summary>
    public void FlagSize(float multi)
    {
        CurrentNat.transform.GetChild(1).GetComponent<RectTransform>().sizeDelta = new Vector2(100 * multi, 100);
        CurrentNatPrefab.transform.GetChild(1).GetComponent<RectTransform>().sizeDelta = new Vector2(100 * multi, 100);
    }
    /// <summary>
    /// Checks activeInHierarchy, so a TeamView hidden by an inactive parent is switched on rather
    /// than off.
    /// </summary>
    public void OpenCloseTeamView()
    {
        if(TeamView.activeInHierarchy == true)
        {
            TeamView.SetActive(false);
        }
        else
        {
            TeamView.SetActive(true);
        }
    }
}
