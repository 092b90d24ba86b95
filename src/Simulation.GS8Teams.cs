/*
 * Copies each team's name and flag from the group stage's team objects onto that group's display
 * slots, for the eight groups A to H with four slots each. UpdateTeamsGS8 reads from the Teams
 * list of each group's GroupStageScript and writes into the matching TeamObjects entry. The lists
 * are matched by slot index, so TeamObjects[i] always shows Teams[i]. The method finds every
 * component again on each use and keeps no state of its own, so calling it again just refreshes
 * the display from whatever Teams holds at that moment.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public partial class Simulation : MonoBehaviour
{
    /// <summary>
    /// Relies on a fixed child layout. A team's child 0 carries the name text and its child 1
    /// carries the flag Image. A slot's child 0 is the name text, and that text's own child 0 is
    /// the flag Image. GetComponent returns null when a component is missing, so a missing
    /// component or a short child list will throw partway through. Anything written before the
    /// throw keeps its new value.
    /// </summary>
    public void UpdateTeamsGS8()
    {
        // The bound of 4 assumes every group's Teams and TeamObjects hold at least four entries. A
        // shorter array or list throws an out-of-range exception. Entries past index 3 are never
        // touched.
        for (int i = 0; i < 4; i++)
        {
            //Team
            GS8GroupStageA.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = GS8GroupStageA.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text;
            // The name copies for all eight groups at slot i run before any flag update for that
            // slot. If a later flag step throws, the names for slot i are already refreshed in
            // every group.
            GS8GroupStageB.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = GS8GroupStageB.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text;
            // Group C follows the same copy pattern: the name text of Teams[i] goes to the text on
            // child 0 of TeamObjects[i].
            GS8GroupStageC.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = GS8GroupStageC.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text;
            GS8GroupStageD.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = GS8GroupStageD.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text;
            GS8GroupStageE.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = GS8GroupStageE.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text;
            GS8GroupStageF.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = GS8GroupStageF.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text;
            GS8GroupStageG.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = GS8GroupStageG.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text;
            // Group H is the last name copy for this slot. The flag steps below follow, one block
            // per group in A to H order.
            GS8GroupStageH.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = GS8GroupStageH.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text;
            //Ratio
            if (GS8GroupStageA.GetComponent<GroupStageScript>().Teams[i].GetComponent<NationScript>().Ratio == 1)
                GS8GroupStageA.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            else
                GS8GroupStageA.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            // The sprite comes from the team's child 1, not child 0. That child 1 must carry an
            // Image, or this line throws before groups B to H get their flags for slot i.
            GS8GroupStageA.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<Image>().sprite = GS8GroupStageA.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(1).GetComponent<Image>().sprite;

            // Group B repeats group A's pattern: it reads NationScript.Ratio from the team, sets
            // the size of the slot's flag rect, then copies the sprite.
            if (GS8GroupStageB.GetComponent<GroupStageScript>().Teams[i].GetComponent<NationScript>().Ratio == 1)
                GS8GroupStageB.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            else
                GS8GroupStageB.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            // Only the sprite reference is copied. Colour, material and preserveAspect on the
            // slot's Image keep their own settings.
            GS8GroupStageB.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<Image>().sprite = GS8GroupStageB.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(1).GetComponent<Image>().sprite;

            // Each Teams[i] in group C must carry a NationScript, because Ratio is read directly
            // from the GetComponent result.
            if (GS8GroupStageC.GetComponent<GroupStageScript>().Teams[i].GetComponent<NationScript>().Ratio == 1)
                GS8GroupStageC.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            else
                GS8GroupStageC.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);

            // Group C's flag sprite goes to the nested child of the slot's name text, the same
            // place as in the other groups.
            GS8GroupStageC.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<Image>().sprite = GS8GroupStageC.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(1).GetComponent<Image>().sprite;

            // Group D follows the same Ratio check, sizing and sprite copy as the groups above.
            if (GS8GroupStageD.GetComponent<GroupStageScript>().Teams[i].GetComponent<NationScript>().Ratio == 1)
                GS8GroupStageD.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            else
                GS8GroupStageD.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            // The slot's flag for group D takes the sprite held by child 1 of the team at index i.
            GS8GroupStageD.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<Image>().sprite = GS8GroupStageD.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(1).GetComponent<Image>().sprite;

            // Group E needs a NationScript on each team here, just as groups A to D do.
            if (GS8GroupStageE.GetComponent<GroupStageScript>().Teams[i].GetComponent<NationScript>().Ratio == 1)
                GS8GroupStageE.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            else
                GS8GroupStageE.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);

            // For group E, sizeDelta was set just before this line, so a new sprite is drawn at
            // the size already chosen.
            GS8GroupStageE.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<Image>().sprite = GS8GroupStageE.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(1).GetComponent<Image>().sprite;

            // Group F repeats the size-then-sprite order.
            if (GS8GroupStageF.GetComponent<GroupStageScript>().Teams[i].GetComponent<NationScript>().Ratio == 1)
                GS8GroupStageF.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            else
                GS8GroupStageF.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            // Group F's sprite copy for slot i.
            GS8GroupStageF.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<Image>().sprite = GS8GroupStageF.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(1).GetComponent<Image>().sprite;

            // Group G uses the same lookup chain for Ratio and the flag rect as the earlier
            // groups.
            if (GS8GroupStageG.GetComponent<GroupStageScript>().Teams[i].GetComponent<NationScript>().Ratio == 1)
                GS8GroupStageG.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            else
                GS8GroupStageG.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            // Group G's sprite copy for slot i.
            GS8GroupStageG.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<Image>().sprite = GS8GroupStageG.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(1).GetComponent<Image>().sprite;

            // Group H is the last group for slot i. After its sprite copy, the loop moves on to
            // the next slot index.
            if (GS8GroupStageH.GetComponent<GroupStageScript>().Teams[i].GetComponent<NationScript>().Ratio == 1)
                GS8GroupStageH.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            else
                GS8GroupStageH.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);

            // Once this line runs for i equal to 3, all 32 slots have their names and flags.
            GS8GroupStageH.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<Image>().sprite = GS8GroupStageH.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(1).GetComponent<Image>().sprite;
        }

    }



}
