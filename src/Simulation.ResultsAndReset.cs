/*
 * Handles housekeeping around a tournament run: reloading saved settings and rebuilding the
 * tournament, showing or hiding the match results panel and sizing its text, appending each
 * simulated score line, and clearing brackets and state when the player leaves. CreateMatchResult
 * builds one TextMeshPro string with one line per match. ResetMatchResluts empties the text found
 * under the results panel again. GeneralReset walks the knockout, quarter-final, semi-final and
 * final objects by fixed child indices, destroying placed team objects and restoring each
 * face-off's texts. It then clears either the team arrays or the group stage buttons and stage
 * counters, depending on GameMode. Restart and StartMenu leave by loading scenes at build index 1
 * and 0.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public partial class Simulation : MonoBehaviour
{
    // To reload the tournament with new paramters without the player going to the tournament creator menu
    public void ReloadTournament()
    {
        // Reloading Player Prefs when edditing team names on tournaments, and loading the correct tournament
        GameMode = PlayerPrefs.GetInt("GameMode");
        // Each saved value overwrites its field before the rebuild. PlayerPrefs.GetInt returns 0
        // for a key that has never been saved, so a missing key gives zero counts rather than an
        // error.
        GroupStages = PlayerPrefs.GetInt("GroupStages");
        LeagueTeams = PlayerPrefs.GetInt("LeagueTeams");
        MatchesPerTeam = PlayerPrefs.GetInt("MatchesPerTeam");
        // The stored key is EliminationStage but the field is ElimniationStage. GeneralReset later
        // maps this field to currentStage and stage when GameMode is 3.
        ElimniationStage = PlayerPrefs.GetInt("EliminationStage");
        TournamentName = PlayerPrefs.GetString("TournamentName");

        // Required so that the teams don't be recreated with the default name, but with the new player preft values
        reloadingTournament = true;
        // The flag is set before CreateTournament runs so it is already true during that call.
        // This method never sets it back to false.
        CreateTournament();
    }

    // To turn off and on the match results, creating a new text object
    public void MatchResultsOnOff()
    {
        // Works as a toggle: the panel's current state decides whether this call hides or shows
        // it. activeInHierarchy is also false when a parent is inactive, and in that case this
        // call takes the show branch.
        if (MatchResults.activeInHierarchy == true)
        {
            // In GameMode 4, hiding the results brings the qualification screen back only when
            // both GS16GroupStageA and GS8GroupStageA hold no teams in their GroupStageScript.
            // Otherwise that screen stays off.
            MatchResults.SetActive(false);

            // This is as the quilification screen was reset
            if (GameMode == 4 && GS16GroupStageA.GetComponent<GroupStageScript>().Teams.Count == 0 && GS8GroupStageA.GetComponent<GroupStageScript>().Teams.Count == 0)
            {
                QuilificationScreen.SetActive(true);
            }
        }
        else
        {
            // Every show recomputes the text object's size, so changes to LeagueTeams,
            // MatchesPerTeam or GroupStages since the last show are picked up here.
            MatchResults.SetActive(true);

            // Match results being turned on, the quilification screen being temporarily turned off.
            if (GameMode == 4)
            {
                QuilificationScreen.SetActive(false);
            }


            // The checks run in order: an active League takes precedence over Division, and
            // GroupStages is consulted only when neither object is active. Width is always 500;
            // only the height varies.
            if (League.activeInHierarchy == true)
            {
                // Height is the round-robin match count times MatchesPerTeam times 24.53.
                // (LeagueTeams - 1) * LeagueTeams is always even, so the integer division is
                // exact. Example: 4 teams and 2 matches per team give 3 * 4 / 2 = 6, then 6 * 2 *
                // 24.53 = 294.36. With 0 or 1 teams the height is 0.
                textObject.GetComponent<RectTransform>().sizeDelta = new Vector2(500, ((LeagueTeams - 1) * LeagueTeams / 2) * MatchesPerTeam * 24.53f);
            }
            else if (Division.activeInHierarchy == true)
            {
                // Same formula as the league case, multiplied by 3. With 4 teams and 2 matches per
                // team, this gives 294.36 * 3 = 883.08.
                textObject.GetComponent<RectTransform>().sizeDelta = new Vector2(500, ((LeagueTeams - 1) * LeagueTeams / 2) * MatchesPerTeam * 24.53f * 3);
            }
            else if (GroupStages == 16)
            {
                // The two equal terms add up to 96 * MatchesPerTeam * 24.53. One match per team
                // gives 2354.88.
                textObject.GetComponent<RectTransform>().sizeDelta = new Vector2(500, 48 * MatchesPerTeam * 24.53f + (48) * MatchesPerTeam * 24.53f);
            }
            else
            {
                // Any other GroupStages value uses 6 * GroupStages * MatchesPerTeam units of
                // 24.53. For example, 8 with one match per team gives 48 * 24.53 = 1177.44, while
                // GroupStages 0 gives a height of 0.
                textObject.GetComponent<RectTransform>().sizeDelta = new Vector2(500, (6 * GroupStages) * MatchesPerTeam * 24.53f);
            }
        }
    }

    // Function to create the tournament results on the page match results, when the player hits any simulate button
    public void CreateMatchResult(GameObject natA, GameObject natB, int ScoreA, int ScoreB)
    {
        // Appends one line of the form "NameA 2 - 1 NameB". Each name comes from the TextMeshPro
        // on the first child of the team object passed in. A newline goes first only when the text
        // already holds something, so the first result has no blank line above it.
        if (textObject.GetComponent<TextMeshProUGUI>().text != "")
        {
            textObject.GetComponent<TextMeshProUGUI>().text = textObject.GetComponent<TextMeshProUGUI>().text + "\n" + natA.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text + " " + ScoreA + " - " + ScoreB + " " +
            natB.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text;
        }
        else
        {
            textObject.GetComponent<TextMeshProUGUI>().text = textObject.GetComponent<TextMeshProUGUI>().text + natA.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text + " " + ScoreA + " - " + ScoreB + " " +
            natB.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text;
        }
    }

    // Function to reset the match results when you leave the tournament
    public void ResetMatchResluts()
    {
        // Clears the text on the first child under child 1, child 0 of the results panel. Does
        // nothing when that container has no children. The panel is neither hidden nor resized,
        // and GeneralReset calls this in both of its branches.
        if (MatchResults.transform.GetChild(1).GetChild(0).childCount > 0)
        {
            MatchResults.transform.GetChild(1).GetChild(0).GetChild(0).gameObject.GetComponent<TextMeshProUGUI>().text = "";
        }
    }

    // Restart the game
    public void Restart()
    {
        // Loads by build index rather than by name, so the scene order in the build settings
        // decides which scene this is.
        UnityEngine.SceneManagement.SceneManager.LoadScene(1);
    }

    // When the player leaves the tournament, reset all the match results and stage objects site 
    public void GeneralReset()
    {
        // A stage block runs only when the first slot of its first face-off holds a child. If that
        // slot is empty, none of the stage's other slots are cleared and its texts are not reset.
        // Inside a block, face-off n is child n of the stage: its children 0 and 1 are the two
        // team slots, and children 2, 3 and 4 hold texts.
        if (KnockoutStage.transform.GetChild(0).GetChild(0).childCount > 0) // KnokcoutStage Face Off 1
        {
            if (KnockoutStage.transform.GetChild(0).GetChild(0).GetChild(0).childCount > 0)
            {
                // Destroy takes effect at the end of the frame, so until then the child still
                // counts in childCount and GetChild still returns it. Only the first child of each
                // slot is removed.
                Destroy(KnockoutStage.transform.GetChild(0).GetChild(0).GetChild(0).gameObject);
            }
            if (KnockoutStage.transform.GetChild(0).GetChild(1).childCount > 0)
            {
                Destroy(KnockoutStage.transform.GetChild(0).GetChild(1).GetChild(0).gameObject);
            }

            if (KnockoutStage.transform.GetChild(1).GetChild(0).childCount > 0)// KnokcoutStage Face Off 2
            {
                Destroy(KnockoutStage.transform.GetChild(1).GetChild(0).GetChild(0).gameObject);
            }
            if (KnockoutStage.transform.GetChild(1).GetChild(1).childCount > 0)
            {
                Destroy(KnockoutStage.transform.GetChild(1).GetChild(1).GetChild(0).gameObject);
            }

            if (KnockoutStage.transform.GetChild(2).GetChild(0).childCount > 0)// KnokcoutStage Face Off 3
            {
                Destroy(KnockoutStage.transform.GetChild(2).GetChild(0).GetChild(0).gameObject);
            }
            if (KnockoutStage.transform.GetChild(2).GetChild(1).childCount > 0)
            {
                Destroy(KnockoutStage.transform.GetChild(2).GetChild(1).GetChild(0).gameObject);
            }

            if (KnockoutStage.transform.GetChild(3).GetChild(0).childCount > 0)// KnokcoutStage Face Off 4
            {
                Destroy(KnockoutStage.transform.GetChild(3).GetChild(0).GetChild(0).gameObject);
            }
            if (KnockoutStage.transform.GetChild(3).GetChild(1).childCount > 0)
            {
                Destroy(KnockoutStage.transform.GetChild(3).GetChild(1).GetChild(0).gameObject);
            }

            if (KnockoutStage.transform.GetChild(4).GetChild(0).childCount > 0)// KnokcoutStage Face Off 5
            {
                Destroy(KnockoutStage.transform.GetChild(4).GetChild(0).GetChild(0).gameObject);
            }
            if (KnockoutStage.transform.GetChild(4).GetChild(1).childCount > 0)
            {
                Destroy(KnockoutStage.transform.GetChild(4).GetChild(1).GetChild(0).gameObject);
            }

            if (KnockoutStage.transform.GetChild(5).GetChild(0).childCount > 0)// KnokcoutStage Face Off 6
            {
                Destroy(KnockoutStage.transform.GetChild(5).GetChild(0).GetChild(0).gameObject);
            }
            if (KnockoutStage.transform.GetChild(5).GetChild(1).childCount > 0)
            {
                Destroy(KnockoutStage.transform.GetChild(5).GetChild(1).GetChild(0).gameObject);
            }

            if (KnockoutStage.transform.GetChild(6).GetChild(0).childCount > 0)// KnokcoutStage Face Off 7
            {
                Destroy(KnockoutStage.transform.GetChild(6).GetChild(0).GetChild(0).gameObject);
            }
            if (KnockoutStage.transform.GetChild(6).GetChild(1).childCount > 0)
            {
                Destroy(KnockoutStage.transform.GetChild(6).GetChild(1).GetChild(0).gameObject);
            }

            if (KnockoutStage.transform.GetChild(7).GetChild(0).childCount > 0)// KnokcoutStage Face Off 8
            {
                Destroy(KnockoutStage.transform.GetChild(7).GetChild(0).GetChild(0).gameObject);
            }
            if (KnockoutStage.transform.GetChild(7).GetChild(1).childCount > 0)
            {
                Destroy(KnockoutStage.transform.GetChild(7).GetChild(1).GetChild(0).gameObject);
            }


            // Once the team objects are gone, every face-off's texts go back to their starting
            // values: child 2 to " - ", child 3 to an apostrophe, and child 4 to empty. The
            // quarter-final, semi-final and final blocks below reuse these same three values.
            KnockoutStage.transform.GetChild(0).GetChild(2).GetComponent<TextMeshProUGUI>().text = " - ";
            KnockoutStage.transform.GetChild(0).GetChild(3).GetComponent<TextMeshProUGUI>().text = "'";
            KnockoutStage.transform.GetChild(0).GetChild(4).GetComponent<TextMeshProUGUI>().text = "";

            KnockoutStage.transform.GetChild(1).GetChild(2).GetComponent<TextMeshProUGUI>().text = " - ";
            KnockoutStage.transform.GetChild(1).GetChild(3).GetComponent<TextMeshProUGUI>().text = "'";
            KnockoutStage.transform.GetChild(1).GetChild(4).GetComponent<TextMeshProUGUI>().text = "";

            KnockoutStage.transform.GetChild(2).GetChild(2).GetComponent<TextMeshProUGUI>().text = " - ";
            KnockoutStage.transform.GetChild(2).GetChild(3).GetComponent<TextMeshProUGUI>().text = "'";
            KnockoutStage.transform.GetChild(2).GetChild(4).GetComponent<TextMeshProUGUI>().text = "";

            KnockoutStage.transform.GetChild(3).GetChild(2).GetComponent<TextMeshProUGUI>().text = " - ";
            KnockoutStage.transform.GetChild(3).GetChild(3).GetComponent<TextMeshProUGUI>().text = "'";
            KnockoutStage.transform.GetChild(3).GetChild(4).GetComponent<TextMeshProUGUI>().text = "";

            KnockoutStage.transform.GetChild(4).GetChild(2).GetComponent<TextMeshProUGUI>().text = " - ";
            KnockoutStage.transform.GetChild(4).GetChild(3).GetComponent<TextMeshProUGUI>().text = "'";
            KnockoutStage.transform.GetChild(4).GetChild(4).GetComponent<TextMeshProUGUI>().text = "";

            KnockoutStage.transform.GetChild(5).GetChild(2).GetComponent<TextMeshProUGUI>().text = " - ";
            KnockoutStage.transform.GetChild(5).GetChild(3).GetComponent<TextMeshProUGUI>().text = "'";
            KnockoutStage.transform.GetChild(5).GetChild(4).GetComponent<TextMeshProUGUI>().text = "";

            KnockoutStage.transform.GetChild(6).GetChild(2).GetComponent<TextMeshProUGUI>().text = " - ";
            KnockoutStage.transform.GetChild(6).GetChild(3).GetComponent<TextMeshProUGUI>().text = "'";
            KnockoutStage.transform.GetChild(6).GetChild(4).GetComponent<TextMeshProUGUI>().text = "";

            KnockoutStage.transform.GetChild(7).GetChild(2).GetComponent<TextMeshProUGUI>().text = " - ";
            KnockoutStage.transform.GetChild(7).GetChild(3).GetComponent<TextMeshProUGUI>().text = "'";
            KnockoutStage.transform.GetChild(7).GetChild(4).GetComponent<TextMeshProUGUI>().text = "";
        }

        // Same pattern for the four quarter-final face-offs, children 0 to 3 of QuarterFinal.
        if (QuarterFinal.transform.GetChild(0).GetChild(0).childCount > 0)// QuaterFinal Face-Off 1
        {
            if (QuarterFinal.transform.GetChild(0).GetChild(0).childCount > 0)
            {
                Destroy(QuarterFinal.transform.GetChild(0).GetChild(0).GetChild(0).gameObject);
            }
            if (QuarterFinal.transform.GetChild(0).GetChild(1).childCount > 0)
            {
                Destroy(QuarterFinal.transform.GetChild(0).GetChild(1).GetChild(0).gameObject);
            }

            if (QuarterFinal.transform.GetChild(1).GetChild(0).childCount > 0)// QuaterFinal Face-Off 2
            {
                Destroy(QuarterFinal.transform.GetChild(1).GetChild(0).GetChild(0).gameObject);
            }
            if (QuarterFinal.transform.GetChild(1).GetChild(1).childCount > 0)
            {
                Destroy(QuarterFinal.transform.GetChild(1).GetChild(1).GetChild(0).gameObject);
            }

            if (QuarterFinal.transform.GetChild(2).GetChild(0).childCount > 0)// QuaterFinal Face-Off 3
            {
                Destroy(QuarterFinal.transform.GetChild(2).GetChild(0).GetChild(0).gameObject);
            }
            if (QuarterFinal.transform.GetChild(2).GetChild(1).childCount > 0)
            {
                Destroy(QuarterFinal.transform.GetChild(2).GetChild(1).GetChild(0).gameObject);
            }

            if (QuarterFinal.transform.GetChild(3).GetChild(0).childCount > 0)// QuaterFinal Face-Off 4
            {
                Destroy(QuarterFinal.transform.GetChild(3).GetChild(0).GetChild(0).gameObject);
            }
            if (QuarterFinal.transform.GetChild(3).GetChild(1).childCount > 0)
            {
                Destroy(QuarterFinal.transform.GetChild(3).GetChild(1).GetChild(0).gameObject);
            }


            QuarterFinal.transform.GetChild(0).GetChild(2).GetComponent<TextMeshProUGUI>().text = " - ";
            QuarterFinal.transform.GetChild(0).GetChild(3).GetComponent<TextMeshProUGUI>().text = "'";
            QuarterFinal.transform.GetChild(0).GetChild(4).GetComponent<TextMeshProUGUI>().text = "";

            QuarterFinal.transform.GetChild(1).GetChild(2).GetComponent<TextMeshProUGUI>().text = " - ";
            QuarterFinal.transform.GetChild(1).GetChild(3).GetComponent<TextMeshProUGUI>().text = "'";
            QuarterFinal.transform.GetChild(1).GetChild(4).GetComponent<TextMeshProUGUI>().text = "";

            QuarterFinal.transform.GetChild(2).GetChild(2).GetComponent<TextMeshProUGUI>().text = " - ";
            QuarterFinal.transform.GetChild(2).GetChild(3).GetComponent<TextMeshProUGUI>().text = "'";
            QuarterFinal.transform.GetChild(2).GetChild(4).GetComponent<TextMeshProUGUI>().text = "";

            QuarterFinal.transform.GetChild(3).GetChild(2).GetComponent<TextMeshProUGUI>().text = " - ";
            QuarterFinal.transform.GetChild(3).GetChild(3).GetComponent<TextMeshProUGUI>().text = "'";
            QuarterFinal.transform.GetChild(3).GetChild(4).GetComponent<TextMeshProUGUI>().text = "";
        }

        // The two semi-final face-offs are cleared and reset the same way.
        if (SemiFinal.transform.GetChild(0).GetChild(0).childCount > 0)// SemiFinal Face-Off 1
        {
            if (SemiFinal.transform.GetChild(0).GetChild(0).childCount > 0)
            {
                Destroy(SemiFinal.transform.GetChild(0).GetChild(0).GetChild(0).gameObject);
            }
            if (SemiFinal.transform.GetChild(0).GetChild(1).childCount > 0)
            {
                Destroy(SemiFinal.transform.GetChild(0).GetChild(1).GetChild(0).gameObject);
            }

            if (SemiFinal.transform.GetChild(1).GetChild(0).childCount > 0)// SemiFinal Face-Off 2
            {
                Destroy(SemiFinal.transform.GetChild(1).GetChild(0).GetChild(0).gameObject);
            }
            if (SemiFinal.transform.GetChild(1).GetChild(1).childCount > 0)
            {
                Destroy(SemiFinal.transform.GetChild(1).GetChild(1).GetChild(0).gameObject);
            }

            SemiFinal.transform.GetChild(0).GetChild(2).GetComponent<TextMeshProUGUI>().text = " - ";
            SemiFinal.transform.GetChild(0).GetChild(3).GetComponent<TextMeshProUGUI>().text = "'";
            SemiFinal.transform.GetChild(0).GetChild(4).GetComponent<TextMeshProUGUI>().text = "";

            SemiFinal.transform.GetChild(1).GetChild(2).GetComponent<TextMeshProUGUI>().text = " - ";
            SemiFinal.transform.GetChild(1).GetChild(3).GetComponent<TextMeshProUGUI>().text = "'";
            SemiFinal.transform.GetChild(1).GetChild(4).GetComponent<TextMeshProUGUI>().text = "";
        }


        // Final holds two face-offs, child 0 and child 1. Both get their team slots cleared and
        // their texts reset to the same values as the other stages.
        if (Final.transform.GetChild(0).GetChild(0).childCount > 0) // Final Match
        {
            if (Final.transform.GetChild(0).GetChild(0).GetChild(0).childCount > 0)
            {
                Destroy(Final.transform.GetChild(0).GetChild(0).GetChild(0).gameObject);
            }
            if (Final.transform.GetChild(0).GetChild(1).childCount > 0)
            {
                Destroy(Final.transform.GetChild(0).GetChild(1).GetChild(0).gameObject);
            }

            // Child 1 of Final is the second face-off, handled exactly like the first.
            if (Final.transform.GetChild(1).GetChild(0).childCount > 0) // Third Match Match
            {
                Destroy(Final.transform.GetChild(1).GetChild(0).GetChild(0).gameObject);
            }
            if (Final.transform.GetChild(1).GetChild(1).childCount > 0)
            {
                Destroy(Final.transform.GetChild(1).GetChild(1).GetChild(0).gameObject);
            }

            Final.transform.GetChild(0).GetChild(2).GetComponent<TextMeshProUGUI>().text = " - ";
            Final.transform.GetChild(0).GetChild(3).GetComponent<TextMeshProUGUI>().text = "'";
            Final.transform.GetChild(0).GetChild(4).GetComponent<TextMeshProUGUI>().text = "";

            Final.transform.GetChild(1).GetChild(2).GetComponent<TextMeshProUGUI>().text = " - ";
            Final.transform.GetChild(1).GetChild(3).GetComponent<TextMeshProUGUI>().text = "'";
            Final.transform.GetChild(1).GetChild(4).GetComponent<TextMeshProUGUI>().text = "";

        }


        // Every mode except 3 empties the bracket team arrays and restarts stage at 0. GameMode 3
        // leaves those arrays alone and instead re-enables the group stage buttons and rewinds the
        // stage counters.
        if (GameMode != 3)
        {
            // Setting entries to null keeps each array's length, so the same slots can be filled
            // again without creating new arrays.
            for (int i = 0; i < KnockoutStageTeams.Length; i++) // Knockout Stage Completely reset
            {
                KnockoutStageTeams[i] = null;
            }


            for (int i = 0; i < QuarterFinalTeams.Length; i++) // Quaterfinal reset
            {
                QuarterFinalTeams[i] = null;
            }

            for (int i = 0; i < SemiFinalTeams.Length; i++) // Semifinal reset
            {
                SemiFinalTeams[i] = null;
            }


            for (int i = 0; i < FinalTeams.Length; i++) // Check final team reset
            {
                FinalTeams[i] = null;
                ThirdTeams[i] = null;
            }

            // The single team references are cleared along with the arrays, so no reference from
            // the finished run survives this branch.
            FinalTeam = null;
            ThirdTeam = null;

            // stage returns to 0 first; the results text is then emptied and AdFun is called as
            // the last step of this branch.
            stage = 0;
            ResetMatchResluts();
            AdFun();
        }
        else
        {
            // Reseting Reference for group stages

            GS4.transform.GetChild(1).GetComponent<Button>().interactable = true;
            // Re-enables the buttons on GS4's children 1, 2, 7 and 8 so they can be pressed again
            // in the next run.
            GS4.transform.GetChild(2).GetComponent<Button>().interactable = true;

            GS4.transform.GetChild(7).GetComponent<Button>().interactable = true;
            GS4.transform.GetChild(8).GetComponent<Button>().interactable = true;

            // ElimniationStage 1 and 2 both map to currentStage 1; 3 maps to 2 and 4 maps to 3.
            // Any other value leaves currentStage unchanged. stage starts where that round's
            // matches begin: 4 for the semi-finals, 6 for the final.
            stage = 0;
            // Example: an ElimniationStage of 3 leaves this branch with currentStage 2 and stage
            // 4, while 1 or 2 give currentStage 1 and stage 0.
            if (ElimniationStage == 1)
            {
                currentStage = 1;
            }

            if (ElimniationStage == 2)
            {
                currentStage = 1;
            }

            if (ElimniationStage == 3)
            {
                currentStage = 2;
                stage = 4;
            }

            if (ElimniationStage == 4)
            {
                currentStage = 3;
                stage = 6;
            }

            // Unlike the other branch, this one neither clears the team arrays nor calls AdFun. It
            // only sets firstSim to false and empties the results text.
            firstSim = false;
            ResetMatchResluts();
        }

    }

    // To return to the main menu
    public void StartMenu()
    {
        // Destroying the AdManager and the IAP game objects
        Object.Destroy(GameObject.Find("AdManager"));
        // GameObject.Find only returns active objects with that exact name, so an AdManager or IAP
        // object that is inactive or has a different name is not destroyed here.
        Object.Destroy(GameObject.Find("IAP"));
        // Both Destroy calls take effect at the end of the frame. LoadScene in its default single
        // mode unloads the current scene, taking this Simulation object with it.
        UnityEngine.SceneManagement.SceneManager.LoadScene(0);
    }
}
