/*
 * Keeps a four-round knockout bracket display in step with one team array per round, and lets the
 * user replace one team at a time. ElimniationStage (1 to 4) picks which array and which bracket
 * root (KnockoutStage, QuarterFinal, SemiFinal, Final) each method works on. CurrentTeam turns a
 * typed 1-based number into the shared index currentTeamInt. ChangeNat writes a nation from
 * NationSelecetion.Nations into that index and then calls UpdateTeamsElimination, which rebuilds
 * the current round's slots from the array. SearchChange picks a nation by name prefix and sends
 * it through ChangeNat, so the index chosen by the last CurrentTeam call decides which team is
 * replaced.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;

public partial class Simulation : MonoBehaviour
{




    /// <summary>
    /// Redraws only the round given by ElimniationStage; any other value leaves the display
    /// unchanged. Each bracket root is read as matches (direct children), each with two slot
    /// children, and each slot holds at most one instantiated team object.
    /// </summary>
    public void UpdateTeamsElimination()
    {
        if (ElimniationStage == 1)
        {
            if (ElimniationStage == 1)
            {
                // Destroy in Unity takes effect at the end of the frame, so the old object is
                // still the slot's child 0 when the new instance is added below it. The childCount
                // check keeps GetChild(0) from throwing on a slot that is still empty, as on the
                // first draw.
                if (KnockoutStage.transform.GetChild(0).GetChild(0).childCount > 0)
                {
                    Destroy(KnockoutStage.transform.GetChild(0).GetChild(0).GetChild(0).gameObject);
                }
                if (KnockoutStage.transform.GetChild(0).GetChild(1).childCount > 0)
                {
                    Destroy(KnockoutStage.transform.GetChild(0).GetChild(1).GetChild(0).gameObject);
                }
                if (KnockoutStage.transform.GetChild(1).GetChild(0).childCount > 0)
                {
                    Destroy(KnockoutStage.transform.GetChild(1).GetChild(0).GetChild(0).gameObject);
                }
                if (KnockoutStage.transform.GetChild(1).GetChild(1).childCount > 0)
                {
                    Destroy(KnockoutStage.transform.GetChild(1).GetChild(1).GetChild(0).gameObject);
                }
                if (KnockoutStage.transform.GetChild(2).GetChild(0).childCount > 0)
                {
                    Destroy(KnockoutStage.transform.GetChild(2).GetChild(0).GetChild(0).gameObject);
                }
                if (KnockoutStage.transform.GetChild(2).GetChild(1).childCount > 0)
                {
                    Destroy(KnockoutStage.transform.GetChild(2).GetChild(1).GetChild(0).gameObject);
                }
                if (KnockoutStage.transform.GetChild(3).GetChild(0).childCount > 0)
                {
                    Destroy(KnockoutStage.transform.GetChild(3).GetChild(0).GetChild(0).gameObject);
                }
                if (KnockoutStage.transform.GetChild(3).GetChild(1).childCount > 0)
                {
                    Destroy(KnockoutStage.transform.GetChild(3).GetChild(1).GetChild(0).gameObject);
                }
                if (KnockoutStage.transform.GetChild(4).GetChild(0).childCount > 0)
                {
                    Destroy(KnockoutStage.transform.GetChild(4).GetChild(0).GetChild(0).gameObject);
                }
                if (KnockoutStage.transform.GetChild(4).GetChild(1).childCount > 0)
                {
                    Destroy(KnockoutStage.transform.GetChild(4).GetChild(1).GetChild(0).gameObject);
                }
                if (KnockoutStage.transform.GetChild(5).GetChild(0).childCount > 0)
                {
                    Destroy(KnockoutStage.transform.GetChild(5).GetChild(0).GetChild(0).gameObject);
                }
                if (KnockoutStage.transform.GetChild(5).GetChild(1).childCount > 0)
                {
                    Destroy(KnockoutStage.transform.GetChild(5).GetChild(1).GetChild(0).gameObject);
                }
                if (KnockoutStage.transform.GetChild(6).GetChild(0).childCount > 0)
                {
                    Destroy(KnockoutStage.transform.GetChild(6).GetChild(0).GetChild(0).gameObject);
                }
                if (KnockoutStage.transform.GetChild(6).GetChild(1).childCount > 0)
                {
                    Destroy(KnockoutStage.transform.GetChild(6).GetChild(1).GetChild(0).gameObject);
                }
                if (KnockoutStage.transform.GetChild(7).GetChild(0).childCount > 0)
                {
                    Destroy(KnockoutStage.transform.GetChild(7).GetChild(0).GetChild(0).gameObject);
                }
                if (KnockoutStage.transform.GetChild(7).GetChild(1).childCount > 0)
                {
                    Destroy(KnockoutStage.transform.GetChild(7).GetChild(1).GetChild(0).gameObject);
                }
            }
            // Team index 2k goes to match k, slot 0, and 2k+1 to match k, slot 1. For example,
            // KnockoutStageTeams[5] lands in match 2, slot 1. This round needs at least 16 entries
            // and at least eight matches under KnockoutStage.
            Instantiate(KnockoutStageTeams[0], KnockoutStage.transform.GetChild(0).GetChild(0));
            Instantiate(KnockoutStageTeams[1], KnockoutStage.transform.GetChild(0).GetChild(1));
            Instantiate(KnockoutStageTeams[2], KnockoutStage.transform.GetChild(1).GetChild(0));
            Instantiate(KnockoutStageTeams[3], KnockoutStage.transform.GetChild(1).GetChild(1));
            Instantiate(KnockoutStageTeams[4], KnockoutStage.transform.GetChild(2).GetChild(0));
            Instantiate(KnockoutStageTeams[5], KnockoutStage.transform.GetChild(2).GetChild(1));
            Instantiate(KnockoutStageTeams[6], KnockoutStage.transform.GetChild(3).GetChild(0));
            Instantiate(KnockoutStageTeams[7], KnockoutStage.transform.GetChild(3).GetChild(1));
            Instantiate(KnockoutStageTeams[8], KnockoutStage.transform.GetChild(4).GetChild(0));
            Instantiate(KnockoutStageTeams[9], KnockoutStage.transform.GetChild(4).GetChild(1));
            Instantiate(KnockoutStageTeams[10], KnockoutStage.transform.GetChild(5).GetChild(0));
            Instantiate(KnockoutStageTeams[11], KnockoutStage.transform.GetChild(5).GetChild(1));
            Instantiate(KnockoutStageTeams[12], KnockoutStage.transform.GetChild(6).GetChild(0));
            Instantiate(KnockoutStageTeams[13], KnockoutStage.transform.GetChild(6).GetChild(1));
            Instantiate(KnockoutStageTeams[14], KnockoutStage.transform.GetChild(7).GetChild(0));
            Instantiate(KnockoutStageTeams[15], KnockoutStage.transform.GetChild(7).GetChild(1));
        }
        if (ElimniationStage == 2)
        {
            if (ElimniationStage == 2)
            {
                if (QuarterFinal.transform.GetChild(0).GetChild(0).childCount > 0)
                {
                    Destroy(QuarterFinal.transform.GetChild(0).GetChild(0).GetChild(0).gameObject);
                }
                if (QuarterFinal.transform.GetChild(0).GetChild(1).childCount > 0)
                {
                    Destroy(QuarterFinal.transform.GetChild(0).GetChild(1).GetChild(0).gameObject);
                }
                if (QuarterFinal.transform.GetChild(1).GetChild(0).childCount > 0)
                {
                    Destroy(QuarterFinal.transform.GetChild(1).GetChild(0).GetChild(0).gameObject);
                }
                if (QuarterFinal.transform.GetChild(1).GetChild(1).childCount > 0)
                {
                    Destroy(QuarterFinal.transform.GetChild(1).GetChild(1).GetChild(0).gameObject);
                }
                if (QuarterFinal.transform.GetChild(2).GetChild(0).childCount > 0)
                {
                    Destroy(QuarterFinal.transform.GetChild(2).GetChild(0).GetChild(0).gameObject);
                }
                if (QuarterFinal.transform.GetChild(2).GetChild(1).childCount > 0)
                {
                    Destroy(QuarterFinal.transform.GetChild(2).GetChild(1).GetChild(0).gameObject);
                }
                if (QuarterFinal.transform.GetChild(3).GetChild(0).childCount > 0)
                {
                    Destroy(QuarterFinal.transform.GetChild(3).GetChild(0).GetChild(0).gameObject);
                }
                if (QuarterFinal.transform.GetChild(3).GetChild(1).childCount > 0)
                {
                    Destroy(QuarterFinal.transform.GetChild(3).GetChild(1).GetChild(0).gameObject);
                }
            }
            // Same pairing as the first round, over four matches and indexes 0 to 7 of
            // QuarterFinalTeams.
            Instantiate(QuarterFinalTeams[0], QuarterFinal.transform.GetChild(0).GetChild(0));
            Instantiate(QuarterFinalTeams[1], QuarterFinal.transform.GetChild(0).GetChild(1));
            Instantiate(QuarterFinalTeams[2], QuarterFinal.transform.GetChild(1).GetChild(0));
            Instantiate(QuarterFinalTeams[3], QuarterFinal.transform.GetChild(1).GetChild(1));
            Instantiate(QuarterFinalTeams[4], QuarterFinal.transform.GetChild(2).GetChild(0));
            Instantiate(QuarterFinalTeams[5], QuarterFinal.transform.GetChild(2).GetChild(1));
            Instantiate(QuarterFinalTeams[6], QuarterFinal.transform.GetChild(3).GetChild(0));
            Instantiate(QuarterFinalTeams[7], QuarterFinal.transform.GetChild(3).GetChild(1));
        }
        if (ElimniationStage == 3)
        {
            if (ElimniationStage == 3)
            {
                if (SemiFinal.transform.GetChild(0).GetChild(0).childCount > 0)
                {
                    Destroy(SemiFinal.transform.GetChild(0).GetChild(0).GetChild(0).gameObject);
                }
                if (SemiFinal.transform.GetChild(0).GetChild(1).childCount > 0)
                {
                    Destroy(SemiFinal.transform.GetChild(0).GetChild(1).GetChild(0).gameObject);
                }
                if (SemiFinal.transform.GetChild(1).GetChild(0).childCount > 0)
                {
                    Destroy(SemiFinal.transform.GetChild(1).GetChild(0).GetChild(0).gameObject);
                }
                if (SemiFinal.transform.GetChild(1).GetChild(1).childCount > 0)
                {
                    Destroy(SemiFinal.transform.GetChild(1).GetChild(1).GetChild(0).gameObject);
                }
            }
            // Two matches here, filled from SemiFinalTeams indexes 0 to 3.
            Instantiate(SemiFinalTeams[0], SemiFinal.transform.GetChild(0).GetChild(0));
            Instantiate(SemiFinalTeams[1], SemiFinal.transform.GetChild(0).GetChild(1));
            Instantiate(SemiFinalTeams[2], SemiFinal.transform.GetChild(1).GetChild(0));
            Instantiate(SemiFinalTeams[3], SemiFinal.transform.GetChild(1).GetChild(1));
        }
        if (ElimniationStage == 4)
        {
            if (ElimniationStage == 4)
            {
                if (Final.transform.GetChild(0).GetChild(0).childCount > 0)
                {
                    Destroy(Final.transform.GetChild(0).GetChild(0).GetChild(0).gameObject);
                }
                if (Final.transform.GetChild(0).GetChild(1).childCount > 0)
                {
                    Destroy(Final.transform.GetChild(0).GetChild(1).GetChild(0).gameObject);
                }
                if (Final.transform.GetChild(1).GetChild(0).childCount > 0)
                {
                    Destroy(Final.transform.GetChild(1).GetChild(0).GetChild(0).gameObject);
                }
                if (Final.transform.GetChild(1).GetChild(1).childCount > 0)
                {
                    Destroy(Final.transform.GetChild(1).GetChild(1).GetChild(0).gameObject);
                }
            }
            // The Final root holds two pairs: child 0 shows the two FinalTeams entries, and child
            // 1 shows the two ThirdTeams entries.
            Instantiate(FinalTeams[0], Final.transform.GetChild(0).GetChild(0));
            Instantiate(FinalTeams[1], Final.transform.GetChild(0).GetChild(1));
            Instantiate(ThirdTeams[0], Final.transform.GetChild(1).GetChild(0));
            Instantiate(ThirdTeams[1], Final.transform.GetChild(1).GetChild(1));
        }
    }
    /// <summary>
    /// Called with the text of the team-number field. It clamps the 1-based number to the current
    /// round's team count, writes any clamped value back into the field, and stores the 0-based
    /// result in currentTeamInt for ChangeNat to use.
    /// </summary>
    public void CurrentTeam(string id)
    {
        if (ElimniationStage == 1)
        {
            // Convert.ToInt32 throws a FormatException on non-numeric text and returns 0 for a
            // null string. A 0 then falls into this branch, so the field shows 1 and the index
            // becomes 0.
            if (System.Convert.ToInt32(id) < 1)
            {
                GS4.transform.GetChild(16).GetComponent<TMP_InputField>().text = 1.ToString();
                currentTeamInt = 0;
            }
            else if (System.Convert.ToInt32(id) > KnockoutStageTeams.Length)
            {
                // An entry above the team count is pulled down to the last team. For example, "20"
                // with 16 knockout teams rewrites the field to "16" and sets currentTeamInt to 15.
                GS4.transform.GetChild(16).GetComponent<TMP_InputField>().text = KnockoutStageTeams.Length.ToString();
                currentTeamInt = KnockoutStageTeams.Length - 1;
            }
            else
            {
                // An in-range entry is only shifted to 0-based, so "3" selects index 2.
                currentTeamInt = System.Convert.ToInt32(id) - 1;
            }
        }
        if (ElimniationStage == 2)
        {
            if (System.Convert.ToInt32(id) < 1)
            {
                GS4.transform.GetChild(16).GetComponent<TMP_InputField>().text = 1.ToString();
                currentTeamInt = 0;
            }
            else if (System.Convert.ToInt32(id) > QuarterFinalTeams.Length)
            {
                GS4.transform.GetChild(16).GetComponent<TMP_InputField>().text = QuarterFinalTeams.Length.ToString();
                currentTeamInt = QuarterFinalTeams.Length - 1;
            }
            else
            {
                currentTeamInt = System.Convert.ToInt32(id) - 1;
            }
        }
        if (ElimniationStage == 3)
        {
            if (System.Convert.ToInt32(id) < 1)
            {
                GS4.transform.GetChild(16).GetComponent<TMP_InputField>().text = 1.ToString();
                currentTeamInt = 0;
            }
            else if (System.Convert.ToInt32(id) > SemiFinalTeams.Length)
            {
                GS4.transform.GetChild(16).GetComponent<TMP_InputField>().text = SemiFinalTeams.Length.ToString();
                currentTeamInt = SemiFinalTeams.Length - 1;
            }
            else
            {
                currentTeamInt = System.Convert.ToInt32(id) - 1;
            }
        }
        if (ElimniationStage == 4)
        {
            // In the last round, the limit is the combined length of both arrays. With two
            // finalists and two third-place teams, "5" becomes "4" and index 3.
            if (System.Convert.ToInt32(id) < 1)
            {
                GS4.transform.GetChild(16).GetComponent<TMP_InputField>().text = 1.ToString();
                currentTeamInt = 0;
            }
            else if (System.Convert.ToInt32(id) > FinalTeams.Length + ThirdTeams.Length)
            {
                GS4.transform.GetChild(16).GetComponent<TMP_InputField>().text = (FinalTeams.Length + ThirdTeams.Length).ToString();
                currentTeamInt = FinalTeams.Length + ThirdTeams.Length - 1;
            }
            else
            {
                currentTeamInt = System.Convert.ToInt32(id) - 1;
            }
        }
    }
    /// <summary>
    /// nat is an index into NationSelecetion.Nations. This method does no bounds check on it or on
    /// currentTeamInt, so both must already fall inside the arrays they index. A stage outside 1 to
    /// 4 changes nothing.
    /// </summary>
    public void ChangeNat(int nat)
    {
        if (ElimniationStage == 1)
        {
            // Only the chosen array entry is replaced. The following redraw rebuilds every slot of
            // the round, so the new nation appears at the position set by the pairing in
            // UpdateTeamsElimination.
            KnockoutStageTeams[currentTeamInt] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            UpdateTeamsElimination();
        }
        if (ElimniationStage == 2)
        {
            QuarterFinalTeams[currentTeamInt] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            UpdateTeamsElimination();
        }
        if (ElimniationStage == 3)
        {
            SemiFinalTeams[currentTeamInt] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            UpdateTeamsElimination();
        }
        if (ElimniationStage == 4)
        {
            if (currentTeamInt < FinalTeams.Length)
            {
                ThirdTeams[currentTeamInt] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            else
            {
                FinalTeams[currentTeamInt - FinalTeams.Length] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }

            // The redraw runs after either array has been written, so the Final root shows the
            // change whichever branch was taken.
            UpdateTeamsElimination();
        }
    }
    /// <summary>
    /// Matches the lowercased input against the lowercased label text in child 0 of each nation, in
    /// list order, and applies the first nation whose name starts with it.
    /// </summary>
    public void SearchChange(string input)
    {
        string inputTeam = input.ToLower();
        // Reset on each call, so only the first match in this pass is applied. The loop still
        // visits every nation but does not call ChangeNat again.
        foundSearch = false;
        for (int i = 0; i < canvas.GetComponent<NationSelecetion>().Nations.Count; i++)
        {
            string naitonText = canvas.GetComponent<NationSelecetion>().Nations[i].gameObject.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text.ToLower();
            // An empty input matches every name, so clearing the search field applies the first
            // nation in the list. If nothing matches, no team changes and search keeps its
            // previous value.
            if (naitonText.StartsWith(inputTeam) && foundSearch == false)
            {
                // Stores the lowercased label of the match, not the user's input.
                search = naitonText;
                ChangeNat(i);
                foundSearch = true;
            }
        }
    }
}
