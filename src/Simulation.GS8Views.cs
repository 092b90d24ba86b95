/*
 * Switches the visible panels of a tournament screen in Unity. Each GS8 method shows exactly one
 * stage (all eight groups, knockout, quarter-final, semi-final or final) and hides the rest. It
 * then disables the one button among children 3 to 7 of GS8 that leads to the stage now shown and
 * enables the other four. Switch flips a sixteen-group view between groups A–H and groups I–P and
 * relabels a button to match. No state is kept in fields: each call derives its result from scene
 * objects alone.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public partial class Simulation : MonoBehaviour
{
    //grid

    //left column Group Stages 8

    //right column group stages 16


    //GS8 functions
    public void GroupstagesGS8()
    {
        // All eight group panels are shown together, so this view replaces every knockout-round
        // panel below.
        GS8GroupStageA.SetActive(true);
        GS8GroupStageB.SetActive(true);
        GS8GroupStageC.SetActive(true);
        GS8GroupStageD.SetActive(true);
        GS8GroupStageE.SetActive(true);
        GS8GroupStageF.SetActive(true);
        GS8GroupStageG.SetActive(true);
        GS8GroupStageH.SetActive(true);

        // Each stage method sets every panel explicitly, so any method can be called in any order
        // and always leaves exactly one stage visible.
        KnockoutStage.SetActive(false);
        QuarterFinal.SetActive(false);
        SemiFinal.SetActive(false);
        Final.SetActive(false);

        // Child indices are positional, so GS8 must have at least eight children, with a Button at
        // indices 3–7; reordering them in the hierarchy changes which button is disabled. Here
        // child 3 is the group-stage button.
        GS8.transform.GetChild(3).GetComponent<Button>().interactable = false;
        GS8.transform.GetChild(4).GetComponent<Button>().interactable = true;
        GS8.transform.GetChild(5).GetComponent<Button>().interactable = true;
        GS8.transform.GetChild(6).GetComponent<Button>().interactable = true;
        GS8.transform.GetChild(7).GetComponent<Button>().interactable = true;
    }

    /// <summary>
    /// Hides all eight groups so the knockout panel is the only stage visible.
    /// </summary>
    public void KnockoutStagesGS8()
    {
        GS8GroupStageA.SetActive(false);
        GS8GroupStageB.SetActive(false);
        GS8GroupStageC.SetActive(false);
        GS8GroupStageD.SetActive(false);
        GS8GroupStageE.SetActive(false);
        GS8GroupStageF.SetActive(false);
        GS8GroupStageG.SetActive(false);
        GS8GroupStageH.SetActive(false);

        KnockoutStage.SetActive(true);
        QuarterFinal.SetActive(false);
        SemiFinal.SetActive(false);
        Final.SetActive(false);

        // Child 7 is the button disabled while the knockout stage is shown.
        GS8.transform.GetChild(3).GetComponent<Button>().interactable = true;
        GS8.transform.GetChild(4).GetComponent<Button>().interactable = true;
        GS8.transform.GetChild(5).GetComponent<Button>().interactable = true;
        GS8.transform.GetChild(6).GetComponent<Button>().interactable = true;
        GS8.transform.GetChild(7).GetComponent<Button>().interactable = false;
    }

    /// <summary>
    /// Same pattern as the knockout view, with the quarter-final panel as the only one active.
    /// </summary>
    public void QuarterFinalGS8()
    {
        GS8GroupStageA.SetActive(false);
        GS8GroupStageB.SetActive(false);
        GS8GroupStageC.SetActive(false);
        GS8GroupStageD.SetActive(false);
        GS8GroupStageE.SetActive(false);
        GS8GroupStageF.SetActive(false);
        GS8GroupStageG.SetActive(false);
        GS8GroupStageH.SetActive(false);

        KnockoutStage.SetActive(false);
        QuarterFinal.SetActive(true);
        SemiFinal.SetActive(false);
        Final.SetActive(false);

        // Child 6 is disabled for the quarter-final.
        GS8.transform.GetChild(3).GetComponent<Button>().interactable = true;
        GS8.transform.GetChild(4).GetComponent<Button>().interactable = true;
        GS8.transform.GetChild(5).GetComponent<Button>().interactable = true;
        GS8.transform.GetChild(6).GetComponent<Button>().interactable = false;
        GS8.transform.GetChild(7).GetComponent<Button>().interactable = true;
    }

    /// <summary>
    /// Shows only the semi-final panel.
    /// </summary>
    public void SemiFinalGS8()
    {
        GS8GroupStageA.SetActive(false);
        GS8GroupStageB.SetActive(false);
        GS8GroupStageC.SetActive(false);
        GS8GroupStageD.SetActive(false);
        GS8GroupStageE.SetActive(false);
        GS8GroupStageF.SetActive(false);
        GS8GroupStageG.SetActive(false);
        GS8GroupStageH.SetActive(false);

        KnockoutStage.SetActive(false);
        QuarterFinal.SetActive(false);
        SemiFinal.SetActive(true);
        Final.SetActive(false);

        // The semi-final disables child 4, not child 5, so the button order is not the stage
        // order.
        GS8.transform.GetChild(3).GetComponent<Button>().interactable = true;
        GS8.transform.GetChild(4).GetComponent<Button>().interactable = false;
        GS8.transform.GetChild(5).GetComponent<Button>().interactable = true;
        GS8.transform.GetChild(6).GetComponent<Button>().interactable = true;
        GS8.transform.GetChild(7).GetComponent<Button>().interactable = true;
    }

    /// <summary>
    /// Shows only the final panel.
    /// </summary>
    public void FinalGS8()
    {
        GS8GroupStageA.SetActive(false);
        GS8GroupStageB.SetActive(false);
        GS8GroupStageC.SetActive(false);
        GS8GroupStageD.SetActive(false);
        GS8GroupStageE.SetActive(false);
        GS8GroupStageF.SetActive(false);
        GS8GroupStageG.SetActive(false);
        GS8GroupStageH.SetActive(false);

        KnockoutStage.SetActive(false);
        QuarterFinal.SetActive(false);
        SemiFinal.SetActive(false);
        Final.SetActive(true);

        // The final disables child 5.
        GS8.transform.GetChild(3).GetComponent<Button>().interactable = true;
        GS8.transform.GetChild(4).GetComponent<Button>().interactable = true;
        GS8.transform.GetChild(5).GetComponent<Button>().interactable = false;
        GS8.transform.GetChild(6).GetComponent<Button>().interactable = true;
        GS8.transform.GetChild(7).GetComponent<Button>().interactable = true;
    }

    /// <summary>
    /// Toggles which half of the sixteen groups is shown, using the current state of group A to
    /// choose the direction.
    /// </summary>
    public void Switch()
    {
        // activeInHierarchy is also false when a parent is inactive, so calling this while the
        // whole view is hidden takes the else branch and selects A–H.
        if (GS16GroupStageA.activeInHierarchy)
        {
            GS16GroupStageA.SetActive(false);
            GS16GroupStageB.SetActive(false);
            GS16GroupStageC.SetActive(false);
            GS16GroupStageD.SetActive(false);
            GS16GroupStageE.SetActive(false);
            GS16GroupStageF.SetActive(false);
            GS16GroupStageG.SetActive(false);
            GS16GroupStageH.SetActive(false);

            // Groups I–P are enabled only after A–H are turned off, so both halves are never
            // visible at once.
            GS16GroupStageI.SetActive(true);
            GS16GroupStageJ.SetActive(true);
            GS16GroupStageK.SetActive(true);
            GS16GroupStageL.SetActive(true);
            GS16GroupStageM.SetActive(true);
            GS16GroupStageN.SetActive(true);
            GS16GroupStageO.SetActive(true);
            GS16GroupStageP.SetActive(true);

            // Child 1 of GS16OtherButton must hold a TextMeshProUGUI. The label ends up naming the
            // half now shown; for example, after this branch it reads 9-16.
            GS16OtherButton.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = "9-16";
        }
        else
        {
            // This branch runs when A is hidden, and it restores the first half.
            GS16GroupStageI.SetActive(false);
            GS16GroupStageJ.SetActive(false);
            GS16GroupStageK.SetActive(false);
            GS16GroupStageL.SetActive(false);
            GS16GroupStageM.SetActive(false);
            GS16GroupStageN.SetActive(false);
            GS16GroupStageO.SetActive(false);
            GS16GroupStageP.SetActive(false);

            GS16GroupStageA.SetActive(true);
            GS16GroupStageB.SetActive(true);
            GS16GroupStageC.SetActive(true);
            GS16GroupStageD.SetActive(true);
            GS16GroupStageE.SetActive(true);
            GS16GroupStageF.SetActive(true);
            GS16GroupStageG.SetActive(true);
            GS16GroupStageH.SetActive(true);

            // The label now reads 1-8, matching groups A–H.
            GS16OtherButton.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = "1-8";
        }
    }
}
