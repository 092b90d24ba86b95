/*
 * Runs the black dice action when enough teams exist or duplicates are off: each of the three
 * leagues gets GoldenDice(0), four child buttons are disabled, then BlackDice runs; otherwise it
 * only logs.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public partial class DivisionsScript : MonoBehaviour {

    public void BlackDiceButton() {
        // Needs totalTeams of at least three times teams (teams 8 needs 24), unless Duplicates is
        // false.
        if (canvas.GetComponent<NationSelecetion>().totalTeams >= teams * 3 || !simObject.GetComponent<Simulation>().Duplicates) {
            LeagueA.GetComponent<LeagueScript>().GoldenDice(0);
            LeagueB.GetComponent<LeagueScript>().GoldenDice(0);
            LeagueC.GetComponent<LeagueScript>().GoldenDice(0);
            // Child indexes 3, 4, 6 and 7 depend on the hierarchy's child order.
            gameObject.transform.GetChild(3).GetComponent<Button>().interactable = false;
            gameObject.transform.GetChild(4).GetComponent<Button>().interactable = false;
            gameObject.transform.GetChild(6).GetComponent<Button>().interactable = false;
            gameObject.transform.GetChild(7).GetComponent<Button>().interactable = false;
            BlackDice();
        } else {
            Debug.Log("Not Enough Teams");
        }
    }
}
