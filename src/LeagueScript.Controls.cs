/*
 * Drives the league setup screen. CurrentTeam picks which team slot is being edited by setting
 * currentTeamInt, and ChangeNat then overwrites that slot with a chosen nation, so a slot must be
 * chosen before a nation is assigned. SearchChange turns typed text into a ChangeNat call for the
 * first nation whose name matches. MatchReal switches between the standings layout and the
 * real-match layout and records the mode in RealSimulation. SortSetup reads the displayed points
 * and goal difference back into numbers and then hands off to SortStage.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using TMPro;

public partial class LeagueScript : MonoBehaviour {
    public void CurrentTeam(string id) {
        // The field is 1-based but currentTeamInt is 0-based. Out-of-range input is clamped and
        // the field is rewritten: with teamsInt 20, "25" shows "20" and sets slot 19, and "0"
        // shows "1" and sets slot 0. Non-numeric text makes Convert.ToInt32 throw.
        if(Convert.ToInt32(id) < 1) {
            gameObject.transform.parent.GetChild(7).GetComponent<TMP_InputField>().text = "1";
            currentTeamInt = 0;
        } else if(Convert.ToInt32(id) > teamsInt) {
            gameObject.transform.parent.GetChild(7).GetComponent<TMP_InputField>().text = teamsInt.ToString();
            currentTeamInt = teamsInt-1;
        } else {
            currentTeamInt = Convert.ToInt32(id)-1;
        }
    }

    public void ChangeNat(int nat) {
        // Only the selected slot is replaced, but the loop below refreshes every team row so each
        // row mirrors the current Teams list.
        Teams[currentTeamInt] = canvas.GetComponent<NationSelecetion>().Nations[nat];

        for (int i = 0; i < teamsInt; i++)
        {
            // Start is called by hand to rerun the nation's setup before its name and flag are
            // copied into the row.
            Teams[i].GetComponent<NationScript>().Start();

            TeamObjects[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = Teams[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text;
            if(Teams[i].GetComponent<NationScript>().Ratio == 1) {
                TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15,15);
            } else {
                TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15,15);
            }
            // The flag sprite is taken from the nation object's second child.
            TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<Image>().sprite = Teams[i].transform.GetChild(1).GetComponent<Image>().sprite;
        }
    }

    public void SearchChange(string input) {
        string searchString = input.ToLower();

        // Reset on every keystroke. The flag lets only the first nation in list order whose
        // lowercased name starts with the lowercased input be applied. Later matches are still
        // scanned but ignored.
        foundSearch = false;
        for (int i = 0; i < simObject.transform.parent.GetComponent<NationSelecetion>().Nations.Count; i++) {
            string natName = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i].gameObject.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text.ToLower();
            if (natName.StartsWith(searchString) && !foundSearch) {
                search = natName;
                ChangeNat(i);
                foundSearch = true;
            }
        }
    }

    //Real Match UI Changes
    public void MatchReal() {
        // The current visibility of matchScren decides the direction, so each call flips the
        // layout.
        if(!matchScren.activeInHierarchy) {
            matchScren.SetActive(true);
            gameObject.GetComponent<Image>().enabled = false;
            gameObject.transform.GetChild(0).gameObject.SetActive(false);
            gameObject.transform.GetChild(1).gameObject.SetActive(false);
            gameObject.transform.GetChild(2).gameObject.SetActive(false);

            //Changes name for language
            if(PlayerPrefs.GetString("Language","en") == "en") {
                RealMatchSwitch.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "League standings";
            } else

            if(PlayerPrefs.GetString("Language","en") == "fr") {
                RealMatchSwitch.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Classement de la ligue";
            } else

            if(PlayerPrefs.GetString("Language","en") == "br") {
                RealMatchSwitch.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Posições da liga";
            } else

            if(PlayerPrefs.GetString("Language","en") == "es") {
                RealMatchSwitch.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Posiciones de la liga";
            } else

            if(PlayerPrefs.GetString("Language","en") == "de") {
                RealMatchSwitch.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Ligaplatzierungen";
            } else
            
            if(PlayerPrefs.GetString("Language","en") == "it") {
                RealMatchSwitch.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Classifica della lega";
            }

            // With fewer than 20 teams, the child at teamsInt/2+2 is hidden. For example, 10 teams
            // hides child 7. The else branch shows the same child again.
            if(teamsInt < 20) {
                gameObject.transform.GetChild(teamsInt/2+2).gameObject.SetActive(false);
            }

            //Changes UI layout for match
            gameObject.transform.parent.GetChild(1).localPosition = new Vector2(340,-42);
            // These positions and hidden siblings are undone one for one in the else branch, so
            // both lists must change together.
            gameObject.transform.parent.GetChild(9).localPosition = new Vector2(340,20);
            gameObject.transform.parent.GetChild(3).gameObject.SetActive(false);
            gameObject.transform.parent.GetChild(4).gameObject.SetActive(false);
            gameObject.transform.parent.GetChild(6).gameObject.SetActive(false);
            gameObject.transform.parent.GetChild(7).gameObject.SetActive(false);
            gameObject.transform.parent.GetChild(10).gameObject.SetActive(false);

            RealSimulation = true;
            if(complte && GameModeDivision == 0) {
                g.transform.GetChild(0).gameObject.SetActive(false);
            }
        } else {
            matchScren.SetActive(false);
            gameObject.GetComponent<Image>().enabled = true;
            gameObject.transform.GetChild(0).gameObject.SetActive(true);
            gameObject.transform.GetChild(1).gameObject.SetActive(true);
            gameObject.transform.GetChild(2).gameObject.SetActive(true);

            //Changes name for match area
            RealMatchSwitch.transform.GetChild(0).GetComponent<TextScript>().Starting();

            if(teamsInt < 20) {
                gameObject.transform.GetChild(teamsInt/2+2).gameObject.SetActive(true);
            }

            //Changes UI back to original state
            gameObject.transform.parent.GetChild(1).localPosition = new Vector2(123,-168);
            gameObject.transform.parent.GetChild(9).localPosition = new Vector2(123,-231);
            gameObject.transform.parent.GetChild(3).gameObject.SetActive(true);
            gameObject.transform.parent.GetChild(4).gameObject.SetActive(true);
            gameObject.transform.parent.GetChild(6).gameObject.SetActive(true);
            gameObject.transform.parent.GetChild(7).gameObject.SetActive(true);
            gameObject.transform.parent.GetChild(10).gameObject.SetActive(true);

            RealSimulation = false;
            if(complte && GameModeDivision == 0) {
                g.transform.GetChild(0).gameObject.SetActive(true);
            }
        }
    }

    public void SortSetup() {
        for(int i = 0; i < teamsInt; i++) {
            // Values are parsed from the row text, using child 8 for points and child 7 for goal
            // difference, so the rows must hold plain integers.
            Points[i] = Convert.ToInt32(TeamObjects[i].transform.GetChild(8).GetComponent<TextMeshProUGUI>().text);
            PointsBack[i] = Convert.ToInt32(TeamObjects[i].transform.GetChild(8).GetComponent<TextMeshProUGUI>().text);
            GD[i] = Convert.ToInt32(TeamObjects[i].transform.GetChild(7).GetComponent<TextMeshProUGUI>().text);
        }

        // Points is sorted in descending order, while PointsBack keeps row order. For example,
        // rows showing 3, 9, 6 give Points 9, 6, 3 and PointsBack 3, 9, 6.
        Points.Sort();
        Points.Reverse();

        SortStage();
    }
}
