/*
 * Handles the black dice button for the sixteen-group stage. When the team check passes and no
 * search is running, it resets the team and group counters, disables four GS16 buttons and clears
 * slots 0 to 2 of every group A to P to NationTemplate. Only then does it call BlackDiceGS16.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;

#region Class: Simulation
/* This is the main script for every Simulation */
public partial class Simulation : MonoBehaviour
{
    #region Dice Buttons
    public void BlackDiceGS16Button()
    {
        // The 48 threshold equals 16 groups times the 3 slots cleared below. When Duplicates is
        // false, the count is not checked at all.
        if (canvas.GetComponent<NationSelecetion>().totalTeams >= 48 || !Duplicates)
        {
            // A click while a search is running does nothing.
            if (!isSearchingTeams)
            {
                team = 0;
                group = 0;

                // Children 9, 10, 1 and 2 of GS16 are disabled here and are not re-enabled in this
                // method.
                GS16.transform.GetChild(9).gameObject.GetComponent<Button>().interactable = false;
                GS16.transform.GetChild(10).gameObject.GetComponent<Button>().interactable = false;
                GS16.transform.GetChild(1).GetComponent<Button>().interactable = false;
                GS16.transform.GetChild(2).GetComponent<Button>().interactable = false;

                // Each group's previous draw is replaced by the template, so every slot starts as
                // a placeholder.
                for (int i = 0; i < 3; i++)
                {
                    GS16GroupStageA.GetComponent<GroupStageScript>().Teams[i] = NationTemplate;
                    GS16GroupStageB.GetComponent<GroupStageScript>().Teams[i] = NationTemplate;
                    GS16GroupStageC.GetComponent<GroupStageScript>().Teams[i] = NationTemplate;
                    GS16GroupStageD.GetComponent<GroupStageScript>().Teams[i] = NationTemplate;
                    GS16GroupStageE.GetComponent<GroupStageScript>().Teams[i] = NationTemplate;
                    GS16GroupStageF.GetComponent<GroupStageScript>().Teams[i] = NationTemplate;
                    GS16GroupStageG.GetComponent<GroupStageScript>().Teams[i] = NationTemplate;
                    GS16GroupStageH.GetComponent<GroupStageScript>().Teams[i] = NationTemplate;
                    GS16GroupStageI.GetComponent<GroupStageScript>().Teams[i] = NationTemplate;
                    GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[i] = NationTemplate;
                    GS16GroupStageK.GetComponent<GroupStageScript>().Teams[i] = NationTemplate;
                    GS16GroupStageL.GetComponent<GroupStageScript>().Teams[i] = NationTemplate;
                    GS16GroupStageM.GetComponent<GroupStageScript>().Teams[i] = NationTemplate;
                    GS16GroupStageN.GetComponent<GroupStageScript>().Teams[i] = NationTemplate;
                    GS16GroupStageO.GetComponent<GroupStageScript>().Teams[i] = NationTemplate;
                    GS16GroupStageP.GetComponent<GroupStageScript>().Teams[i] = NationTemplate;
                }
                BlackDiceGS16();
            }
        }
        else
        {
            // This is reached only with fewer than 48 teams while Duplicates is true, and no state
            // changes.
            Debug.Log("Not Enough Teams");
        }
    }
    #endregion
}
#endregion
