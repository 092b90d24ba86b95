/*
 * Lets the user split a fixed number of qualification places among six continents and hands the
 * result to the Simulation component on simObject. SetActive shows the panel and calls Starting,
 * which loads a preset for 32 or 48 teams with no free places. Each change method then moves
 * places between one continent and the shared LeftSpots pool, so the overall total stays the same.
 * ConfirmCheck allows confirming only once the pool is empty, and Confirm hides the panel and
 * copies the counts into Simulation.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;

public class QuilificationSpotsScript : MonoBehaviour
{
    public int OceaniaSpots;
    public int SouthAmericaSpots;
    public int NorthAmericaSpots;
    public int AfricaSpots;
    public int AsiaSpots;
    public int EuropeSpots;
    public int TotalSpots;
    /// <summary>
    /// Pool of unassigned places; it grows only when a continent gives places up and shrinks only
    /// when one takes them, and confirming is allowed only when it is 0.
    /// </summary>
    public int LeftSpots;
    public TextMeshProUGUI SpotsLeft;
    public TextMeshProUGUI OceaniaNumber;
    public TextMeshProUGUI SouthAmericaNumber;
    public TextMeshProUGUI NorthAmericaNumber;
    public TextMeshProUGUI AfricaNumber;
    public TextMeshProUGUI AsiaNumber;
    public TextMeshProUGUI EuropeNumber;
    public Button ConfirmButton;
    public GameObject simObject;

    public void Starting()
    {
        // Both presets sum to their team count: 1+5+3+4+4+15 = 32 and 3+6+6+6+6+21 = 48. Any other
        // NumberTeams leaves the counts from the previous use, and those are what the labels below
        // show.
        if(simObject.GetComponent<Simulation>().NumberTeams == 32)
        {
            OceaniaSpots = 1;
            SouthAmericaSpots = 5;
            NorthAmericaSpots = 3;
            AfricaSpots = 4;
            AsiaSpots = 4;
            // Europe is held as three times the value Simulation receives (15 here, handed over as
            // 5), which is why EuropeChange moves it in steps of 3.
            EuropeSpots = 15;
            LeftSpots = 0;
        }

        if (simObject.GetComponent<Simulation>().NumberTeams == 48)
        {
            OceaniaSpots = 3;
            SouthAmericaSpots = 6;
            NorthAmericaSpots = 6;
            AfricaSpots = 6;
            AsiaSpots = 6;
            EuropeSpots = 21;
            LeftSpots = 0;
        }

        OceaniaNumber.text = OceaniaSpots.ToString();
        SouthAmericaNumber.text = SouthAmericaSpots.ToString();
        NorthAmericaNumber.text = NorthAmericaSpots.ToString();
        AfricaNumber.text = AfricaSpots.ToString();
        AsiaNumber.text = AsiaSpots.ToString();
        EuropeNumber.text = EuropeSpots.ToString();
        SpotsLeft.text = LeftSpots.ToString();
    }

    /// <summary>
    /// dir 0 gives a place back to the pool and dir 1 takes one from it; any other value only
    /// refreshes the labels and the button. For example, with Oceania at 1 and 0 left, removing is
    /// refused at the minimum of 1 and adding is refused while the pool is empty.
    /// </summary>
    public void OceaniaChange(int dir)
    {
        if(dir == 0)            // Remove teams
        {
            if (OceaniaSpots > 1)    // There always has to be one team
            {
                OceaniaSpots = OceaniaSpots - 1;
                LeftSpots = LeftSpots + 1;
            }
        }

        else if(dir == 1)       // Add team
        {
            // Adding needs a free place and keeps the count at or below the number of Oceania
            // teams Simulation has; with OceaniaTeams 3 the count can rise to 3 at most.
            if (LeftSpots > 0 && OceaniaSpots < simObject.GetComponent<Simulation>().OceaniaTeams)      // Max number available and total things spots available. 
            {
                OceaniaSpots = OceaniaSpots + 1;
                LeftSpots = LeftSpots - 1;
            }
        }

        OceaniaNumber.text = OceaniaSpots.ToString();
        SpotsLeft.text = LeftSpots.ToString();
        ConfirmCheck();
    }

    /// <summary>
    /// Same pattern as OceaniaChange, bounded by SouthAmericaTeams.
    /// </summary>
    public void SouthAmericaChange(int dir)
    {
        if (dir == 0)            // Remove teams
        {
            if (SouthAmericaSpots > 1)    // There always has to be one team
            {
                SouthAmericaSpots = SouthAmericaSpots - 1;
                LeftSpots = LeftSpots + 1;
            }
        }

        else if (dir == 1)       // Add team
        {
            if (LeftSpots > 0 && SouthAmericaSpots < simObject.GetComponent<Simulation>().SouthAmericaTeams)      // Max number available and total things spots available. 
            {
                SouthAmericaSpots = SouthAmericaSpots + 1;
                LeftSpots = LeftSpots - 1;
            }
        }

        SouthAmericaNumber.text = SouthAmericaSpots.ToString();
        SpotsLeft.text = LeftSpots.ToString();
        ConfirmCheck();
    }

    public void NorthAmericaChange(int dir)
    {
        if (dir == 0)            // Remove teams
        {
            if (NorthAmericaSpots > 1)    // There always has to be one team
            {
                NorthAmericaSpots = NorthAmericaSpots - 1;
                LeftSpots = LeftSpots + 1;
            }
        }

        else if (dir == 1)       // Add team
        {
            if (LeftSpots > 0 && NorthAmericaSpots < simObject.GetComponent<Simulation>().NorthAmericaTeams)      // Max number available and total things spots available. 
            {
                NorthAmericaSpots = NorthAmericaSpots + 1;
                LeftSpots = LeftSpots - 1;
            }
        }

        NorthAmericaNumber.text = NorthAmericaSpots.ToString();
        SpotsLeft.text = LeftSpots.ToString();
        ConfirmCheck();
    }

    /// <summary>
    /// Same pattern as OceaniaChange, bounded by AfricaTeams.
    /// </summary>
    public void AfricaChange(int dir)
    {
        if (dir == 0)            // Remove teams
        {
            if (AfricaSpots > 1)    // There always has to be one team
            {
                AfricaSpots = AfricaSpots - 1;
                LeftSpots = LeftSpots + 1;
            }
        }

        else if (dir == 1)       // Add team
        {
            if (LeftSpots > 0 && AfricaSpots < simObject.GetComponent<Simulation>().AfricaTeams)      // Max number available and total things spots available. 
            {
                AfricaSpots = AfricaSpots + 1;
                LeftSpots = LeftSpots - 1;
            }
        }

        AfricaNumber.text = AfricaSpots.ToString();
        SpotsLeft.text = LeftSpots.ToString();
        ConfirmCheck();
    }

    public void AsiaChange(int dir)
    {
        if (dir == 0)            // Remove teams
        {
            if (AsiaSpots > 1)    // There always has to be one team
            {
                AsiaSpots = AsiaSpots - 1;
                LeftSpots = LeftSpots + 1;
            }
        }

        else if (dir == 1)       // Add team
        {
            if (LeftSpots > 0 && AsiaSpots < simObject.GetComponent<Simulation>().AsiaTeams)      // Max number available and total things spots available. 
            {
                AsiaSpots = AsiaSpots + 1;
                LeftSpots = LeftSpots - 1;
            }
        }

        AsiaNumber.text = AsiaSpots.ToString();
        SpotsLeft.text = LeftSpots.ToString();
        ConfirmCheck();
    }

    public void EuropeChange(int dir)
    {
        if (dir == 0)            // Remove teams
        {
            // Removing takes 3 at once, so the lowest value reachable is 3: from 6 it drops to 3,
            // and at 3 this test fails.
            if (EuropeSpots > 3)    // There always has to be one team
            {
                EuropeSpots = EuropeSpots - 3;
                LeftSpots = LeftSpots + 3;
            }
        }

        else if (dir == 1)       // Add team
        {
            // A step needs 3 free places, hence LeftSpots > 2, and the cap is three times
            // EuropeTeams; with EuropeTeams 6 the cap is 18, reached from 15 in one press.
            if (LeftSpots > 2 && EuropeSpots < simObject.GetComponent<Simulation>().EuropeTeams * 3)      // Max number available and total things spots available. 
            {
                EuropeSpots = EuropeSpots + 3;
                LeftSpots = LeftSpots - 3;
            }
        }

        EuropeNumber.text = EuropeSpots.ToString();
        SpotsLeft.text = LeftSpots.ToString();
        ConfirmCheck();
    }

    /// <summary>
    /// Starting sets LeftSpots to 0 without calling this, so after SetActive the button keeps its
    /// earlier state until the first change.
    /// </summary>
    public void ConfirmCheck()
    {
        if (LeftSpots == 0)
        {
            ConfirmButton.interactable = true;
        }

        else
        {
            ConfirmButton.interactable = false;
        }
    }

    public void Confirm()
    {
        this.gameObject.SetActive(false);
        simObject.GetComponent<Simulation>().OceaniaSpots = OceaniaSpots;
        simObject.GetComponent<Simulation>().SouthAmericaSpots = SouthAmericaSpots;
        simObject.GetComponent<Simulation>().NorthAmericaSpots = NorthAmericaSpots;
        simObject.GetComponent<Simulation>().AfricaSpots = AfricaSpots;
        simObject.GetComponent<Simulation>().AsiaSpots = AsiaSpots;
        // Division back by 3 on hand-over; since the count starts at 15 or 21 and moves only in
        // steps of 3, it divides exactly, for example 18 becomes 6.
        simObject.GetComponent<Simulation>().EuropeSpots = EuropeSpots / 3;
    }

    /// <summary>
    /// Starting runs after the panel is shown, so for 32 or 48 teams every opening resets the split
    /// to the preset instead of keeping earlier edits.
    /// </summary>
    public void SetActive()
    {
        this.gameObject.SetActive(true);
        Starting();
    }
}
