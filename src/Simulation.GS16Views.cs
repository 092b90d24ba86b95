/*
 * Switches the sixteen-group tournament screen between six views: elimination, group stage,
 * knockout, quarter-final, semi-final and final. Each public method works as a tab handler. It
 * sets the group selector (GS16 child 12), the sixteen group panels, the GS8 panel and the four
 * knockout panels. It then makes the GS16 buttons at children 3 to 8 interactable, except the one
 * button tied to its own view, so the current tab cannot be pressed again. No state is kept
 * between calls, and each method sets all the flags it touches, so the methods can be called in
 * any order.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.SceneManagement;

public partial class Simulation : MonoBehaviour
{
    /// <summary>
    /// Shows the elimination view. It hides the group selector and all sixteen group panels, shows
    /// GS8, clears GS8's first eleven children when the first one is visible, disables button 3 and
    /// hides every knockout panel.
    /// </summary>
    public void EliminiationGroupStageGS16()
    {
        //Group Stages Automatic Selector and Control
        GS16.transform.GetChild(12).gameObject.SetActive(false);
        GS16GroupStageA.SetActive(false);
        GS16GroupStageB.SetActive(false);
        GS16GroupStageC.SetActive(false);
        GS16GroupStageD.SetActive(false);
        GS16GroupStageE.SetActive(false);
        GS16GroupStageF.SetActive(false);
        GS16GroupStageG.SetActive(false);
        GS16GroupStageH.SetActive(false);
        GS16GroupStageI.SetActive(false);
        GS16GroupStageJ.SetActive(false);
        GS16GroupStageK.SetActive(false);
        GS16GroupStageL.SetActive(false);
        GS16GroupStageM.SetActive(false);
        GS16GroupStageN.SetActive(false);
        GS16GroupStageO.SetActive(false);
        GS16GroupStageP.SetActive(false);

        // GS8 must be activated before the check below, because activeInHierarchy is false for
        // every child while GS8 itself is inactive; swapping these steps would always skip the
        // reset.
        GS8.SetActive(true);

        // The reset depends only on child 0. If child 0 is inactive but, for example, child 5 is
        // active, child 5 keeps showing, because children 1 to 10 are hidden only together with
        // child 0.
        if(GS8.transform.GetChild(0).gameObject.activeInHierarchy)
        {
            GS8.transform.GetChild(0).gameObject.SetActive(false);
            GS8.transform.GetChild(1).gameObject.SetActive(false);
            GS8.transform.GetChild(2).gameObject.SetActive(false);
            GS8.transform.GetChild(3).gameObject.SetActive(false);
            GS8.transform.GetChild(4).gameObject.SetActive(false);
            GS8.transform.GetChild(5).gameObject.SetActive(false);
            GS8.transform.GetChild(6).gameObject.SetActive(false);
            GS8.transform.GetChild(7).gameObject.SetActive(false);
            GS8.transform.GetChild(8).gameObject.SetActive(false);
            GS8.transform.GetChild(9).gameObject.SetActive(false);
            GS8.transform.GetChild(10).gameObject.SetActive(false);
        }

        // Child 3 is the button disabled for the elimination view. Children 4 to 8 are re-enabled,
        // so whichever tab was disabled by the previous view becomes usable again.
        GS16.transform.GetChild(3).GetComponent<Button>().interactable = false;
        GS16.transform.GetChild(4).GetComponent<Button>().interactable = true;
        GS16.transform.GetChild(5).GetComponent<Button>().interactable = true;
        GS16.transform.GetChild(6).GetComponent<Button>().interactable = true;
        GS16.transform.GetChild(7).GetComponent<Button>().interactable = true;
        GS16.transform.GetChild(8).GetComponent<Button>().interactable = true;

        //Knockout Stages
        KnockoutStage.SetActive(false);
        // All knockout panels are hidden so that none from an earlier view stays visible under
        // GS8.
        QuarterFinal.SetActive(false);
        SemiFinal.SetActive(false);
        Final.SetActive(false);
    }

    /// <summary>
    /// Shows the group-stage view. Unlike the other five methods, it does not set the sixteen group
    /// panels itself; it makes the selector visible and then calls Switch().
    /// </summary>
    public void GroupStageGS16()
    {

        GS16.transform.GetChild(12).gameObject.SetActive(true);

        // Child 12 is already active when Switch() runs, so the selector is visible before
        // Switch() is called.
        Switch();

        // GS8 is hidden as a whole, so its children keep their own active flags. The elimination
        // view resets them when it shows GS8 again.
        GS8.SetActive(false);

        GS16.transform.GetChild(3).GetComponent<Button>().interactable = true;
        // Child 4 is the button disabled for this view; the other five tab buttons stay pressable.
        GS16.transform.GetChild(4).GetComponent<Button>().interactable = false;
        GS16.transform.GetChild(5).GetComponent<Button>().interactable = true;
        GS16.transform.GetChild(6).GetComponent<Button>().interactable = true;
        GS16.transform.GetChild(7).GetComponent<Button>().interactable = true;
        GS16.transform.GetChild(8).GetComponent<Button>().interactable = true;

        //Knockout Stages
        KnockoutStage.SetActive(false);
        QuarterFinal.SetActive(false);
        SemiFinal.SetActive(false);
        Final.SetActive(false);
    }

    /// <summary>
    /// Shows the knockout view. It hides the selector, all group panels and GS8, disables button 8,
    /// and shows KnockoutStage as the only visible knockout panel.
    /// </summary>
    public void KnockoutStagesGS16()
    {
        //Group Stages Automatic Selector and Control
        GS16.transform.GetChild(12).gameObject.SetActive(false);
        GS16GroupStageA.SetActive(false);
        GS16GroupStageB.SetActive(false);
        GS16GroupStageC.SetActive(false);
        GS16GroupStageD.SetActive(false);
        GS16GroupStageE.SetActive(false);
        GS16GroupStageF.SetActive(false);
        GS16GroupStageG.SetActive(false);
        GS16GroupStageH.SetActive(false);
        GS16GroupStageI.SetActive(false);
        GS16GroupStageJ.SetActive(false);
        GS16GroupStageK.SetActive(false);
        GS16GroupStageL.SetActive(false);
        GS16GroupStageM.SetActive(false);
        GS16GroupStageN.SetActive(false);
        GS16GroupStageO.SetActive(false);
        GS16GroupStageP.SetActive(false);

        // Here GS8 is only hidden and its children are not touched. A later elimination view may
        // therefore show them again as they were, unless child 0 is active and triggers the reset.
        GS8.SetActive(false);

        GS16.transform.GetChild(3).GetComponent<Button>().interactable = true;
        GS16.transform.GetChild(4).GetComponent<Button>().interactable = true;
        GS16.transform.GetChild(5).GetComponent<Button>().interactable = true;
        GS16.transform.GetChild(6).GetComponent<Button>().interactable = true;
        GS16.transform.GetChild(7).GetComponent<Button>().interactable = true;
        // Child 8 is the button disabled for the knockout view. The button order does not follow
        // the round order: the quarter-final uses 7, the semi-final 5 and the final 6.
        GS16.transform.GetChild(8).GetComponent<Button>().interactable = false;


        //Knockout Stages
        KnockoutStage.SetActive(true);
        QuarterFinal.SetActive(false);
        SemiFinal.SetActive(false);
        Final.SetActive(false);
    }

    /// <summary>
    /// Shows the quarter-final view. The steps are the same as in the knockout view, except that
    /// button 7 is disabled and QuarterFinal is the visible panel.
    /// </summary>
    public void QuarterFinalGS16()
    {
        //Group Stages Automatic Selector and Control
        GS16.transform.GetChild(12).gameObject.SetActive(false);
        GS16GroupStageA.SetActive(false);
        GS16GroupStageB.SetActive(false);
        GS16GroupStageC.SetActive(false);
        GS16GroupStageD.SetActive(false);
        GS16GroupStageE.SetActive(false);
        GS16GroupStageF.SetActive(false);
        GS16GroupStageG.SetActive(false);
        GS16GroupStageH.SetActive(false);
        GS16GroupStageI.SetActive(false);
        GS16GroupStageJ.SetActive(false);
        GS16GroupStageK.SetActive(false);
        GS16GroupStageL.SetActive(false);
        GS16GroupStageM.SetActive(false);
        GS16GroupStageN.SetActive(false);
        GS16GroupStageO.SetActive(false);
        GS16GroupStageP.SetActive(false);

        GS8.SetActive(false);

        GS16.transform.GetChild(3).GetComponent<Button>().interactable = true;
        GS16.transform.GetChild(4).GetComponent<Button>().interactable = true;
        GS16.transform.GetChild(5).GetComponent<Button>().interactable = true;
        GS16.transform.GetChild(6).GetComponent<Button>().interactable = true;
        // Child 7 is tied to the quarter-final, not child 6, so a change to the button order in
        // the scene must be matched here and in the other five methods.
        GS16.transform.GetChild(7).GetComponent<Button>().interactable = false;
        GS16.transform.GetChild(8).GetComponent<Button>().interactable = true;

        //Knockout Stages
        KnockoutStage.SetActive(false);
        QuarterFinal.SetActive(true);
        SemiFinal.SetActive(false);
        Final.SetActive(false);
    }

    /// <summary>
    /// Shows the semi-final view. The group content and GS8 are hidden, button 5 is disabled, and
    /// only SemiFinal stays visible.
    /// </summary>
    public void SemiFinalGS16()
    {
        //Group Stages Automatic Selector and Control
        GS16.transform.GetChild(12).gameObject.SetActive(false);
        GS16GroupStageA.SetActive(false);
        GS16GroupStageB.SetActive(false);
        GS16GroupStageC.SetActive(false);
        GS16GroupStageD.SetActive(false);
        GS16GroupStageE.SetActive(false);
        GS16GroupStageF.SetActive(false);
        GS16GroupStageG.SetActive(false);
        GS16GroupStageH.SetActive(false);
        GS16GroupStageI.SetActive(false);
        GS16GroupStageJ.SetActive(false);
        GS16GroupStageK.SetActive(false);
        GS16GroupStageL.SetActive(false);
        GS16GroupStageM.SetActive(false);
        GS16GroupStageN.SetActive(false);
        GS16GroupStageO.SetActive(false);
        GS16GroupStageP.SetActive(false);

        GS8.SetActive(false);

        GS16.transform.GetChild(3).GetComponent<Button>().interactable = true;
        GS16.transform.GetChild(4).GetComponent<Button>().interactable = true;
        // Child 5 is the semi-final's button; all other tab buttons are enabled.
        GS16.transform.GetChild(5).GetComponent<Button>().interactable = false;
        GS16.transform.GetChild(6).GetComponent<Button>().interactable = true;
        GS16.transform.GetChild(7).GetComponent<Button>().interactable = true;
        GS16.transform.GetChild(8).GetComponent<Button>().interactable = true;

        //Knockout Stages
        KnockoutStage.SetActive(false);
        QuarterFinal.SetActive(false);
        SemiFinal.SetActive(true);
        Final.SetActive(false);
    }

    /// <summary>
    /// Shows the final view. The group content and GS8 are hidden, button 6 is disabled, and Final
    /// is the only knockout panel left active.
    /// </summary>
    public void FinalGS16()
    {
        //Group Stages Automatic Selector and Control
        GS16.transform.GetChild(12).gameObject.SetActive(false);
        GS16GroupStageA.SetActive(false);
        GS16GroupStageB.SetActive(false);
        GS16GroupStageC.SetActive(false);
        GS16GroupStageD.SetActive(false);
        GS16GroupStageE.SetActive(false);
        GS16GroupStageF.SetActive(false);
        GS16GroupStageG.SetActive(false);
        GS16GroupStageH.SetActive(false);
        GS16GroupStageI.SetActive(false);
        GS16GroupStageJ.SetActive(false);
        GS16GroupStageK.SetActive(false);
        GS16GroupStageL.SetActive(false);
        GS16GroupStageM.SetActive(false);
        GS16GroupStageN.SetActive(false);
        GS16GroupStageO.SetActive(false);
        GS16GroupStageP.SetActive(false);

        GS8.SetActive(false);

        GS16.transform.GetChild(3).GetComponent<Button>().interactable = true;
        GS16.transform.GetChild(4).GetComponent<Button>().interactable = true;
        GS16.transform.GetChild(5).GetComponent<Button>().interactable = true;
        // Child 6 is the final's button, so it sits before the quarter-final's child 7 in the
        // hierarchy.
        GS16.transform.GetChild(6).GetComponent<Button>().interactable = false;
        GS16.transform.GetChild(7).GetComponent<Button>().interactable = true;
        GS16.transform.GetChild(8).GetComponent<Button>().interactable = true;

        //Knockout Stages
        KnockoutStage.SetActive(false);
        QuarterFinal.SetActive(false);
        SemiFinal.SetActive(false);
        // Final is set last, after the other three panels have been hidden, so the final view ends
        // with exactly one round panel showing.
        Final.SetActive(true);
    }
}
