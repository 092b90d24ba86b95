/*
 * Runs the sixteen-group stage (groups A to P, three team slots each, 48 slots in all) of the
 * nation group-stage simulation. GoldenDiceGS16Button checks there are enough teams, locks the
 * stage's buttons, fills every slot with NationTemplate and then calls GoldenDiceGS16.
 * UpdateTeamsGS16 copies each group's Teams entries (name text and flag sprite) onto that group's
 * TeamObjects display entries. ResetGS16 resets the sixteen groups, fully resets the eight GS8
 * groups when their first label has changed, re-enables the buttons the draw locked except in
 * GameMode 3, and finishes with GeneralReset.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public partial class Simulation : MonoBehaviour
{
    /// <summary>
    /// Pushes what sits in each group's Teams array into the visible TeamObjects of the same group.
    /// The new values show only when this is called after Teams changes. For every slot, the team's
    /// child 0 holds the name text and child 1 holds the flag Image. The matching display object
    /// keeps its text on child 0 and its flag Image one level deeper, on child 0 of child 0.
    /// </summary>
    public void UpdateTeamsGS16()
    {
        // The bound of 3 means both Teams and TeamObjects in all sixteen GroupStageScript
        // components need at least three entries, or indexing throws IndexOutOfRangeException. For
        // each slot index, the loop first copies the names for all sixteen groups, then sets each
        // group's flag.
        for (int i = 0; i < 3; i++)
        {
            // Overwrites the display label with the team's label text. If child 0 of either object
            // has no TextMeshProUGUI, GetComponent returns null and the assignment throws. The
            // same holds for the fifteen lines that follow, one per group B to P.
            GS16GroupStageA.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = GS16GroupStageA.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text;
            GS16GroupStageB.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = GS16GroupStageB.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text;
            GS16GroupStageC.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = GS16GroupStageC.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text;
            GS16GroupStageD.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = GS16GroupStageD.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text;
            GS16GroupStageE.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = GS16GroupStageE.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text;
            GS16GroupStageF.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = GS16GroupStageF.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text;
            GS16GroupStageG.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = GS16GroupStageG.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text;
            GS16GroupStageH.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = GS16GroupStageH.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text;
            GS16GroupStageI.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = GS16GroupStageI.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text;
            GS16GroupStageJ.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text;
            GS16GroupStageK.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = GS16GroupStageK.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text;
            GS16GroupStageL.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = GS16GroupStageL.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text;
            GS16GroupStageM.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = GS16GroupStageM.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text;
            GS16GroupStageN.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = GS16GroupStageN.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text;
            GS16GroupStageO.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = GS16GroupStageO.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text;
            GS16GroupStageP.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = GS16GroupStageP.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text;
            // Reads Ratio from the team's NationScript, so every entry placed in Teams must carry
            // that component, or this line throws a NullReferenceException. Either way the flag
            // Image's RectTransform gets a sizeDelta of 15 by 15 before the sprite is swapped in.
            if(GS16GroupStageA.GetComponent<GroupStageScript>().Teams[i].GetComponent<NationScript>().Ratio == 1)
            {
                GS16GroupStageA.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            }
            else
            {
                GS16GroupStageA.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            }
            // Copies the team's flag sprite from its child 1 onto the display flag. This assigns a
            // shared Sprite reference, so both Images show the same asset.
            GS16GroupStageA.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<Image>().sprite = GS16GroupStageA.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(1).GetComponent<Image>().sprite;
            if(GS16GroupStageB.GetComponent<GroupStageScript>().Teams[i].GetComponent<NationScript>().Ratio == 1)
            {
                GS16GroupStageB.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            }
            else
            {
                GS16GroupStageB.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            }
            GS16GroupStageB.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<Image>().sprite = GS16GroupStageB.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(1).GetComponent<Image>().sprite;
            if(GS16GroupStageC.GetComponent<GroupStageScript>().Teams[i].GetComponent<NationScript>().Ratio == 1)
            {
                GS16GroupStageC.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            }
            else
            {
                GS16GroupStageC.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            }
            GS16GroupStageC.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<Image>().sprite = GS16GroupStageC.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(1).GetComponent<Image>().sprite;
            if(GS16GroupStageD.GetComponent<GroupStageScript>().Teams[i].GetComponent<NationScript>().Ratio == 1)
            {
                GS16GroupStageD.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            }
            else
            {
                GS16GroupStageD.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            }
            GS16GroupStageD.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<Image>().sprite = GS16GroupStageD.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(1).GetComponent<Image>().sprite;
            if(GS16GroupStageE.GetComponent<GroupStageScript>().Teams[i].GetComponent<NationScript>().Ratio == 1)
            {
                GS16GroupStageE.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            }
            else
            {
                GS16GroupStageE.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            }
            GS16GroupStageE.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<Image>().sprite = GS16GroupStageE.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(1).GetComponent<Image>().sprite;
            if(GS16GroupStageF.GetComponent<GroupStageScript>().Teams[i].GetComponent<NationScript>().Ratio == 1)
            {
                GS16GroupStageF.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            }
            else
            {
                GS16GroupStageF.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            }
            GS16GroupStageF.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<Image>().sprite = GS16GroupStageF.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(1).GetComponent<Image>().sprite;
            if(GS16GroupStageG.GetComponent<GroupStageScript>().Teams[i].GetComponent<NationScript>().Ratio == 1)
            {
                GS16GroupStageG.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            }
            else
            {
                GS16GroupStageG.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            }
            GS16GroupStageG.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<Image>().sprite = GS16GroupStageG.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(1).GetComponent<Image>().sprite;
            if(GS16GroupStageH.GetComponent<GroupStageScript>().Teams[i].GetComponent<NationScript>().Ratio == 1)
            {
                GS16GroupStageH.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            }
            else
            {
                GS16GroupStageH.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            }
            GS16GroupStageH.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<Image>().sprite = GS16GroupStageH.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(1).GetComponent<Image>().sprite;
            if(GS16GroupStageI.GetComponent<GroupStageScript>().Teams[i].GetComponent<NationScript>().Ratio == 1)
            {
                GS16GroupStageI.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            }
            else
            {
                GS16GroupStageI.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            }
            GS16GroupStageI.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<Image>().sprite = GS16GroupStageI.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(1).GetComponent<Image>().sprite;
            if(GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[i].GetComponent<NationScript>().Ratio == 1)
            {
                GS16GroupStageJ.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            }
            else
            {
                GS16GroupStageJ.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            }
            GS16GroupStageJ.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<Image>().sprite = GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(1).GetComponent<Image>().sprite;
            if(GS16GroupStageK.GetComponent<GroupStageScript>().Teams[i].GetComponent<NationScript>().Ratio == 1)
            {
                GS16GroupStageK.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            }
            else
            {
                GS16GroupStageK.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            }
            GS16GroupStageK.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<Image>().sprite = GS16GroupStageK.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(1).GetComponent<Image>().sprite;
            if(GS16GroupStageL.GetComponent<GroupStageScript>().Teams[i].GetComponent<NationScript>().Ratio == 1)
            {
                GS16GroupStageL.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            }
            else
            {
                GS16GroupStageL.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            }
            GS16GroupStageL.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<Image>().sprite = GS16GroupStageL.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(1).GetComponent<Image>().sprite;
            if(GS16GroupStageM.GetComponent<GroupStageScript>().Teams[i].GetComponent<NationScript>().Ratio == 1)
            {
                GS16GroupStageM.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            }
            else
            {
                GS16GroupStageM.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            }
            GS16GroupStageM.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<Image>().sprite = GS16GroupStageM.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(1).GetComponent<Image>().sprite;
            if(GS16GroupStageN.GetComponent<GroupStageScript>().Teams[i].GetComponent<NationScript>().Ratio == 1)
            {
                GS16GroupStageN.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            }
            else
            {
                GS16GroupStageN.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            }
            GS16GroupStageN.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<Image>().sprite = GS16GroupStageN.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(1).GetComponent<Image>().sprite;
            if(GS16GroupStageO.GetComponent<GroupStageScript>().Teams[i].GetComponent<NationScript>().Ratio == 1)
            {
                GS16GroupStageO.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            }
            else
            {
                GS16GroupStageO.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            }
            GS16GroupStageO.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<Image>().sprite = GS16GroupStageO.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(1).GetComponent<Image>().sprite;
            if(GS16GroupStageP.GetComponent<GroupStageScript>().Teams[i].GetComponent<NationScript>().Ratio == 1)
            {
                GS16GroupStageP.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            }
            else
            {
                GS16GroupStageP.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            }
            // The last group, P, is handled like the others. After the third pass of the loop, all
            // 48 display slots match their Teams entries.
            GS16GroupStageP.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<Image>().sprite = GS16GroupStageP.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(1).GetComponent<Image>().sprite;
        }
    }
    /// <summary>
    /// Returns the sixteen-group stage to its starting state. It also undoes what a later
    /// eight-group stage holds, and then hands over to GeneralReset for the rest of the simulation
    /// state.
    /// </summary>
    public void ResetGS16()
    {
        // Reset is called on each of the sixteen groups in order A to P. What Reset clears is up
        // to GroupStageScript. Here it is the lighter call, while the GS8 groups below get
        // FullReset.
        GS16GroupStageA.GetComponent<GroupStageScript>().Reset();
        GS16GroupStageB.GetComponent<GroupStageScript>().Reset();
        GS16GroupStageC.GetComponent<GroupStageScript>().Reset();
        GS16GroupStageD.GetComponent<GroupStageScript>().Reset();
        GS16GroupStageE.GetComponent<GroupStageScript>().Reset();
        GS16GroupStageF.GetComponent<GroupStageScript>().Reset();
        GS16GroupStageG.GetComponent<GroupStageScript>().Reset();
        GS16GroupStageH.GetComponent<GroupStageScript>().Reset();
        GS16GroupStageI.GetComponent<GroupStageScript>().Reset();
        GS16GroupStageJ.GetComponent<GroupStageScript>().Reset();
        GS16GroupStageK.GetComponent<GroupStageScript>().Reset();
        GS16GroupStageL.GetComponent<GroupStageScript>().Reset();
        GS16GroupStageM.GetComponent<GroupStageScript>().Reset();
        GS16GroupStageN.GetComponent<GroupStageScript>().Reset();
        GS16GroupStageO.GetComponent<GroupStageScript>().Reset();
        GS16GroupStageP.GetComponent<GroupStageScript>().Reset();
        // Looks at the label under child 1, then child 0, then child 0 of GS8 group A. Any text
        // other than "Team" is taken as a sign that the eight-group stage has been filled. Only
        // group A is checked, and its result decides for all eight groups. If that label object
        // has no TextMeshProUGUI, this line throws.
        if(GS8GroupStageA.transform.GetChild(1).GetChild(0).GetChild(0).GetComponent<TextMeshProUGUI>().text != "Team")
        {
            // FullReset runs on all eight GS8 groups, A to H, together. This keeps the whole
            // eight-group stage consistent with the sixteen-group stage that was just reset.
            GS8GroupStageA.GetComponent<GroupStageScript>().FullReset();
            GS8GroupStageB.GetComponent<GroupStageScript>().FullReset();
            GS8GroupStageC.GetComponent<GroupStageScript>().FullReset();
            GS8GroupStageD.GetComponent<GroupStageScript>().FullReset();
            GS8GroupStageE.GetComponent<GroupStageScript>().FullReset();
            GS8GroupStageF.GetComponent<GroupStageScript>().FullReset();
            GS8GroupStageG.GetComponent<GroupStageScript>().FullReset();
            GS8GroupStageH.GetComponent<GroupStageScript>().FullReset();
        }
        // Buttons 9 and 10 are the two that GoldenDiceGS16Button makes non-interactable. They are
        // turned back on here unless GameMode is 3, in which case they keep their current state.
        // Buttons 1 and 2, also locked by the draw, are not changed here.
        if(GameMode != 3)
        {
            GS16.transform.GetChild(9).GetComponent<Button>().interactable = true;
            GS16.transform.GetChild(10).GetComponent<Button>().interactable = true;
        }
        // currentStage is set to -1 before GeneralReset is called, so GeneralReset and anything it
        // triggers see the stage index already cleared.
        currentStage = -1;
        // Runs last, so it works on groups that have already been reset above.
        GeneralReset();
    }
    /// <summary>
    /// Button handler that starts a golden-dice draw for the sixteen-group stage. It only does work
    /// when the team counts allow it and no search is running. It then clears all 48 slots to
    /// NationTemplate and calls GoldenDiceGS16.
    /// </summary>
    public void GoldenDiceGS16Button()
    {
        // The && parts bind tighter than ||, so this reads as (totalTeams >= 48 and goldenTeams >
        // 0) or (Duplicates false and goldenTeams > 0). Both parts need at least one golden team.
        // 48 matches 16 groups times 3 slots. For example, totalTeams 30 with Duplicates false and
        // goldenTeams 2 passes through the second part. totalTeams 50 with goldenTeams 0 fails
        // both and logs.
        if(canvas.GetComponent<NationSelecetion>().totalTeams >= 48 && canvas.GetComponent<NationSelecetion>().goldenTeams > 0 || Duplicates == false && canvas.GetComponent<NationSelecetion>().goldenTeams > 0)
        {
            // While isSearchingTeams is true the click is ignored with no log. The buttons stay as
            // they are and no slots are touched, so a draw already running is not restarted.
            if(isSearchingTeams == false)
            {
                // team and group are set back to zero before GoldenDiceGS16 is called. Values left
                // from an earlier draw are therefore not carried into the new one.
                team = 0;
                group = 0;
                // Buttons 9 and 10 of the GS16 panel are locked for the draw. ResetGS16 is the
                // code that turns them back on, and only when GameMode is not 3.
                GS16.transform.GetChild(9).gameObject.GetComponent<Button>().interactable = false;
                GS16.transform.GetChild(10).gameObject.GetComponent<Button>().interactable = false;
                // Buttons 1 and 2 are locked as well. Nothing in this file makes them interactable
                // again.
                GS16.transform.GetChild(1).GetComponent<Button>().interactable = false;
                GS16.transform.GetChild(2).GetComponent<Button>().interactable = false;
                // Three passes over sixteen groups write all 48 slots. No slot keeps a team from a
                // previous draw when GoldenDiceGS16 starts.
                for(int i = 0; i < 3; i++)
                {
                    // Every slot receives the same NationTemplate reference, not a copy. Code that
                    // later reads Teams finds this one shared object in any slot that has not been
                    // filled yet. If UpdateTeamsGS16 runs in that state, the template needs a
                    // NationScript and children 0 and 1 with text and an Image.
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
                // Called only after the counters are zeroed, the buttons locked and every slot set
                // to NationTemplate. GoldenDiceGS16 therefore starts from that known state.
                GoldenDiceGS16();
            }
        }
        else
        {
            // Reached only when the team-count test fails. It just writes to the Unity console,
            // with no change to buttons, slots or counters.
            Debug.Log("Not Enough Teams");
        }
    }
}
