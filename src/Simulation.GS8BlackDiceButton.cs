/*
 * Starts an eight-group draw from a UI button once enough teams exist and no search is running. It
 * resets the team and group counters, disables four GS8 buttons, clears all 32 group slots to
 * NationTemplate, then hands off to BlackDiceGS8.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Simulation : MonoBehaviour
{
    public void BlackDiceGS8Button()
    {
        // Passes with at least 32 teams, or whenever Duplicates is false, whatever the count; 20
        // teams with Duplicates true logs instead.
        if (canvas.GetComponent<NationSelecetion>().totalTeams >= 32 || Duplicates == false)
        {
            // A press while isSearchingTeams is true does nothing.
            if (isSearchingTeams == false)
            {
                team = 0;
                group = 0;
                GS8.transform.GetChild(8).gameObject.GetComponent<Button>().interactable = false;
                GS8.transform.GetChild(9).gameObject.GetComponent<Button>().interactable = false;
                GS8.transform.GetChild(1).GetComponent<Button>().interactable = false;
                GS8.transform.GetChild(2).GetComponent<Button>().interactable = false;
                // Four slots in each of eight groups gives 32, matching the threshold above.
                for (int i = 0; i < 4; i++)
                {
                    GS8GroupStageA.GetComponent<GroupStageScript>().Teams[i] = NationTemplate;
                    GS8GroupStageB.GetComponent<GroupStageScript>().Teams[i] = NationTemplate;
                    GS8GroupStageC.GetComponent<GroupStageScript>().Teams[i] = NationTemplate;
                    GS8GroupStageD.GetComponent<GroupStageScript>().Teams[i] = NationTemplate;
                    GS8GroupStageE.GetComponent<GroupStageScript>().Teams[i] = NationTemplate;
                    GS8GroupStageF.GetComponent<GroupStageScript>().Teams[i] = NationTemplate;
                    GS8GroupStageG.GetComponent<GroupStageScript>().Teams[i] = NationTemplate;
                    GS8GroupStageH.GetComponent<GroupStageScript>().Teams[i] = NationTemplate;
                }
                // Runs only after the counters and slots are reset.
                BlackDiceGS8();
            }
        }

        else
        {
            Debug.Log("Not Enough Teams");
        }
    }
}
