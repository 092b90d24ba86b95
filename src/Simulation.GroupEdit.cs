/*
 * Lets the user place nations into the four team slots of one group in a group-stage editor, then
 * refreshes that layout's displayed rows. Four setter methods, one per slot, read the shared
 * GroupEditID and GroupStages fields to find the target group object among the sets for 2, 4, 8 or
 * 16 groups. Each setter copies an entry from the canvas's NationSelecetion list into its slot and
 * then calls the UpdateTeams method for the current group count. The four search methods turn
 * typed text into a list index by a case-insensitive prefix match and pass it to the setter for
 * their slot, so GroupEditID and GroupStages must already be set before any of them runs.
 * SearchChange swaps which of two parallel sets of UI objects is active and sets a label in the
 * stored language.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using UnityEngine.Networking;
using TMPro;
using UnityEngine.EventSystems;
using Random = UnityEngine.Random;

public partial class Simulation : MonoBehaviour
{
    /// <summary>
    /// Puts Nations[nat] from the canvas's NationSelecetion into slot 0 of the group named by
    /// GroupEditID. The checks are separate ifs rather than else-ifs, but GroupStages holds only
    /// one count and GroupEditID can equal only one ID, so at most one slot is written per call. A
    /// nat outside the list's range makes the indexer throw while the right-hand side is evaluated,
    /// so nothing is assigned and no refresh runs.
    /// </summary>
    public void GroupEditNationA(int nat)
    {
        // Only the fields for the current group count are consulted. An ID that belongs to another
        // count, such as GS4GroupStageA while GroupStages is 2, matches no branch here and leaves
        // every slot unchanged.
        if(GroupStages == 2)
        {
            if (GroupEditID == "GS2GroupStageA")
            {
                GS2GroupStageA.GetComponent<GroupStageScript>().Teams[0] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS2GroupStageB")
            {
                GS2GroupStageB.GetComponent<GroupStageScript>().Teams[0] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            // This runs whenever GroupStages is 2, even if GroupEditID matched neither group, so
            // every call in the two-group layout redraws both groups' rows.
            UpdateTeamsGS2();
        }
        // The four-group layout has its own objects, lettered A to D. A GroupStages value other
        // than 2, 4, 8 or 16 reaches no branch, and the whole method then does nothing.
        if (GroupStages == 4)
        {
            if (GroupEditID == "GS4GroupStageA")
            {
                GS4GroupStageA.GetComponent<GroupStageScript>().Teams[0] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS4GroupStageB")
            {
                GS4GroupStageB.GetComponent<GroupStageScript>().Teams[0] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS4GroupStageC")
            {
                GS4GroupStageC.GetComponent<GroupStageScript>().Teams[0] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS4GroupStageD")
            {
                GS4GroupStageD.GetComponent<GroupStageScript>().Teams[0] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            // The refresh comes after the assignment, so it reads the nation that was just stored.
            UpdateTeamsGS4();
        }
        // The eight-group layout uses the GS8 fields lettered A to H. Each letter needs its own
        // branch because every group is a separate field, not an element of an array.
        if (GroupStages == 8)
        {
            if (GroupEditID == "GS8GroupStageA")
            {
                GS8GroupStageA.GetComponent<GroupStageScript>().Teams[0] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS8GroupStageB")
            {
                GS8GroupStageB.GetComponent<GroupStageScript>().Teams[0] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS8GroupStageC")
            {
                GS8GroupStageC.GetComponent<GroupStageScript>().Teams[0] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS8GroupStageD")
            {
                GS8GroupStageD.GetComponent<GroupStageScript>().Teams[0] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS8GroupStageE")
            {
                GS8GroupStageE.GetComponent<GroupStageScript>().Teams[0] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS8GroupStageF")
            {
                GS8GroupStageF.GetComponent<GroupStageScript>().Teams[0] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS8GroupStageG")
            {
                GS8GroupStageG.GetComponent<GroupStageScript>().Teams[0] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS8GroupStageH")
            {
                GS8GroupStageH.GetComponent<GroupStageScript>().Teams[0] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            // This refresh is reached for any GroupEditID while GroupStages is 8, whether or not a
            // branch above matched.
            UpdateTeamsGS8();

        }
        // The sixteen-group layout covers letters A to P. As in the other blocks, an ID string
        // outside this set causes no assignment.
        if (GroupStages == 16)
        {
            if (GroupEditID == "GS16GroupStageA")
            {
                GS16GroupStageA.GetComponent<GroupStageScript>().Teams[0] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS16GroupStageB")
            {
                GS16GroupStageB.GetComponent<GroupStageScript>().Teams[0] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS16GroupStageC")
            {
                GS16GroupStageC.GetComponent<GroupStageScript>().Teams[0] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS16GroupStageD")
            {
                GS16GroupStageD.GetComponent<GroupStageScript>().Teams[0] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS16GroupStageE")
            {
                GS16GroupStageE.GetComponent<GroupStageScript>().Teams[0] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS16GroupStageF")
            {
                GS16GroupStageF.GetComponent<GroupStageScript>().Teams[0] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS16GroupStageG")
            {
                GS16GroupStageG.GetComponent<GroupStageScript>().Teams[0] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS16GroupStageH")
            {
                GS16GroupStageH.GetComponent<GroupStageScript>().Teams[0] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS16GroupStageI")
            {
                GS16GroupStageI.GetComponent<GroupStageScript>().Teams[0] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS16GroupStageJ")
            {
                GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[0] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS16GroupStageK")
            {
                GS16GroupStageK.GetComponent<GroupStageScript>().Teams[0] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS16GroupStageL")
            {
                GS16GroupStageL.GetComponent<GroupStageScript>().Teams[0] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS16GroupStageM")
            {
                GS16GroupStageM.GetComponent<GroupStageScript>().Teams[0] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS16GroupStageN")
            {
                GS16GroupStageN.GetComponent<GroupStageScript>().Teams[0] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS16GroupStageO")
            {
                GS16GroupStageO.GetComponent<GroupStageScript>().Teams[0] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS16GroupStageP")
            {
                GS16GroupStageP.GetComponent<GroupStageScript>().Teams[0] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            // Called once after the sixteen checks, so the refresh runs once per call and not once
            // per branch.
            UpdateTeamsGS16();
        }
    }
    /// <summary>
    /// Same lookup as GroupEditNationA, but it writes slot 1, the second team. Example: with
    /// GroupStages 8, GroupEditID "GS8GroupStageC" and nat 5, Nations[5] becomes Teams[1] of
    /// GS8GroupStageC, and UpdateTeamsGS8 then runs.
    /// </summary>
    public void GroupEditNationB(int nat)
    {
        // The earlier block for 2 and this one test different values of GroupStages, so only one
        // block can run on any call.
        if (GroupStages == 2)
        {
            if (GroupEditID == "GS2GroupStageA")
            {
                GS2GroupStageA.GetComponent<GroupStageScript>().Teams[1] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS2GroupStageB")
            {
                GS2GroupStageB.GetComponent<GroupStageScript>().Teams[1] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            // In the two-group layout, this redraws TeamObjects[1] from the new Teams[1], along
            // with every other row of both groups.
            UpdateTeamsGS2();
        }
        if (GroupStages == 4)
        {
            if (GroupEditID == "GS4GroupStageA")
            {
                GS4GroupStageA.GetComponent<GroupStageScript>().Teams[1] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS4GroupStageB")
            {
                GS4GroupStageB.GetComponent<GroupStageScript>().Teams[1] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS4GroupStageC")
            {
                GS4GroupStageC.GetComponent<GroupStageScript>().Teams[1] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS4GroupStageD")
            {
                GS4GroupStageD.GetComponent<GroupStageScript>().Teams[1] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            UpdateTeamsGS4();
        }
        // Each GS8 group keeps its own Teams array, so writing slot 1 of one group leaves the same
        // slot in the other seven untouched.
        if (GroupStages == 8)
        {
            if (GroupEditID == "GS8GroupStageA")
            {
                GS8GroupStageA.GetComponent<GroupStageScript>().Teams[1] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS8GroupStageB")
            {
                GS8GroupStageB.GetComponent<GroupStageScript>().Teams[1] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS8GroupStageC")
            {
                GS8GroupStageC.GetComponent<GroupStageScript>().Teams[1] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS8GroupStageD")
            {
                GS8GroupStageD.GetComponent<GroupStageScript>().Teams[1] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS8GroupStageE")
            {
                GS8GroupStageE.GetComponent<GroupStageScript>().Teams[1] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS8GroupStageF")
            {
                GS8GroupStageF.GetComponent<GroupStageScript>().Teams[1] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS8GroupStageG")
            {
                GS8GroupStageG.GetComponent<GroupStageScript>().Teams[1] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS8GroupStageH")
            {
                GS8GroupStageH.GetComponent<GroupStageScript>().Teams[1] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            // Refresh for the eight-group layout, after the slot-1 write.
            UpdateTeamsGS8();
        }
        // Sixteen-group block for slot 1, with the same letter-by-letter matching as in
        // GroupEditNationA.
        if (GroupStages == 16)
        {
            if (GroupEditID == "GS16GroupStageA")
            {
                GS16GroupStageA.GetComponent<GroupStageScript>().Teams[1] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS16GroupStageB")
            {
                GS16GroupStageB.GetComponent<GroupStageScript>().Teams[1] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS16GroupStageC")
            {
                GS16GroupStageC.GetComponent<GroupStageScript>().Teams[1] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS16GroupStageD")
            {
                GS16GroupStageD.GetComponent<GroupStageScript>().Teams[1] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS16GroupStageE")
            {
                GS16GroupStageE.GetComponent<GroupStageScript>().Teams[1] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS16GroupStageF")
            {
                GS16GroupStageF.GetComponent<GroupStageScript>().Teams[1] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS16GroupStageG")
            {
                GS16GroupStageG.GetComponent<GroupStageScript>().Teams[1] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS16GroupStageH")
            {
                GS16GroupStageH.GetComponent<GroupStageScript>().Teams[1] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS16GroupStageI")
            {
                GS16GroupStageI.GetComponent<GroupStageScript>().Teams[1] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS16GroupStageJ")
            {
                GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[1] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS16GroupStageK")
            {
                GS16GroupStageK.GetComponent<GroupStageScript>().Teams[1] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS16GroupStageL")
            {
                GS16GroupStageL.GetComponent<GroupStageScript>().Teams[1] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS16GroupStageM")
            {
                GS16GroupStageM.GetComponent<GroupStageScript>().Teams[1] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS16GroupStageN")
            {
                GS16GroupStageN.GetComponent<GroupStageScript>().Teams[1] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS16GroupStageO")
            {
                GS16GroupStageO.GetComponent<GroupStageScript>().Teams[1] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS16GroupStageP")
            {
                GS16GroupStageP.GetComponent<GroupStageScript>().Teams[1] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            UpdateTeamsGS16();
        }
    }

    /// <summary>
    /// Writes slot 2, the third team, in the group that GroupEditID names. The slot's previous
    /// entry is overwritten rather than swapped, and nothing here checks whether the same nation
    /// already sits in another slot of the group.
    /// </summary>
    public void GroupEditNationC(int nat)
    {
        // Two-group block: only GS2GroupStageA and GS2GroupStageB can be targeted.
        if (GroupStages == 2)
        {
            if (GroupEditID == "GS2GroupStageA")
            {
                GS2GroupStageA.GetComponent<GroupStageScript>().Teams[2] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS2GroupStageB")
            {
                GS2GroupStageB.GetComponent<GroupStageScript>().Teams[2] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            // Redraw for the two-group layout after the slot-2 write.
            UpdateTeamsGS2();
        }
        if (GroupStages == 4)
        {
            if (GroupEditID == "GS4GroupStageA")
            {
                GS4GroupStageA.GetComponent<GroupStageScript>().Teams[2] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS4GroupStageB")
            {
                GS4GroupStageB.GetComponent<GroupStageScript>().Teams[2] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS4GroupStageC")
            {
                GS4GroupStageC.GetComponent<GroupStageScript>().Teams[2] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS4GroupStageD")
            {
                GS4GroupStageD.GetComponent<GroupStageScript>().Teams[2] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            UpdateTeamsGS4();
        }
        // Eight-group block for slot 2. A GroupEditID left over from an edit in another layout
        // matches nothing here.
        if (GroupStages == 8)
        {
            if (GroupEditID == "GS8GroupStageA")
            {
                GS8GroupStageA.GetComponent<GroupStageScript>().Teams[2] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS8GroupStageB")
            {
                GS8GroupStageB.GetComponent<GroupStageScript>().Teams[2] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS8GroupStageC")
            {
                GS8GroupStageC.GetComponent<GroupStageScript>().Teams[2] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS8GroupStageD")
            {
                GS8GroupStageD.GetComponent<GroupStageScript>().Teams[2] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS8GroupStageE")
            {
                GS8GroupStageE.GetComponent<GroupStageScript>().Teams[2] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS8GroupStageF")
            {
                GS8GroupStageF.GetComponent<GroupStageScript>().Teams[2] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS8GroupStageG")
            {
                GS8GroupStageG.GetComponent<GroupStageScript>().Teams[2] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS8GroupStageH")
            {
                GS8GroupStageH.GetComponent<GroupStageScript>().Teams[2] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            UpdateTeamsGS8();
        }
        // Sixteen-group block for slot 2. All sixteen comparisons run even after a match, because
        // the ifs are not chained with else.
        if (GroupStages == 16)
        {
            if (GroupEditID == "GS16GroupStageA")
            {
                GS16GroupStageA.GetComponent<GroupStageScript>().Teams[2] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS16GroupStageB")
            {
                GS16GroupStageB.GetComponent<GroupStageScript>().Teams[2] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS16GroupStageC")
            {
                GS16GroupStageC.GetComponent<GroupStageScript>().Teams[2] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS16GroupStageD")
            {
                GS16GroupStageD.GetComponent<GroupStageScript>().Teams[2] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS16GroupStageE")
            {
                GS16GroupStageE.GetComponent<GroupStageScript>().Teams[2] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS16GroupStageF")
            {
                GS16GroupStageF.GetComponent<GroupStageScript>().Teams[2] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS16GroupStageG")
            {
                GS16GroupStageG.GetComponent<GroupStageScript>().Teams[2] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS16GroupStageH")
            {
                GS16GroupStageH.GetComponent<GroupStageScript>().Teams[2] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS16GroupStageI")
            {
                GS16GroupStageI.GetComponent<GroupStageScript>().Teams[2] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS16GroupStageJ")
            {
                GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[2] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS16GroupStageK")
            {
                GS16GroupStageK.GetComponent<GroupStageScript>().Teams[2] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS16GroupStageL")
            {
                GS16GroupStageL.GetComponent<GroupStageScript>().Teams[2] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS16GroupStageM")
            {
                GS16GroupStageM.GetComponent<GroupStageScript>().Teams[2] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS16GroupStageN")
            {
                GS16GroupStageN.GetComponent<GroupStageScript>().Teams[2] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS16GroupStageO")
            {
                GS16GroupStageO.GetComponent<GroupStageScript>().Teams[2] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS16GroupStageP")
            {
                GS16GroupStageP.GetComponent<GroupStageScript>().Teams[2] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            // Refresh for the sixteen-group layout after slot 2 is written.
            UpdateTeamsGS16();
        }
    }

    /// <summary>
    /// Writes slot 3, the fourth team and the last index that UpdateTeamsGS2 walks. It follows the
    /// same rules as the other setters: GroupStages picks the field set, GroupEditID picks the
    /// group, and the refresh follows the write.
    /// </summary>
    public void GroupEditNationD(int nat)
    {
        if (GroupStages == 2)
        {
            if (GroupEditID == "GS2GroupStageA")
            {
                GS2GroupStageA.GetComponent<GroupStageScript>().Teams[3] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS2GroupStageB")
            {
                GS2GroupStageB.GetComponent<GroupStageScript>().Teams[3] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            UpdateTeamsGS2();
        }
        // Four-group block for slot 3.
        if (GroupStages == 4)
        {
            if (GroupEditID == "GS4GroupStageA")
            {
                GS4GroupStageA.GetComponent<GroupStageScript>().Teams[3] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS4GroupStageB")
            {
                GS4GroupStageB.GetComponent<GroupStageScript>().Teams[3] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS4GroupStageC")
            {
                GS4GroupStageC.GetComponent<GroupStageScript>().Teams[3] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS4GroupStageD")
            {
                GS4GroupStageD.GetComponent<GroupStageScript>().Teams[3] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            // Four-group refresh after the slot-3 assignment.
            UpdateTeamsGS4();
        }
        // Eight-group block for slot 3, matching the GS8 letters A to H.
        if (GroupStages == 8)
        {
            if (GroupEditID == "GS8GroupStageA")
            {
                GS8GroupStageA.GetComponent<GroupStageScript>().Teams[3] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS8GroupStageB")
            {
                GS8GroupStageB.GetComponent<GroupStageScript>().Teams[3] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS8GroupStageC")
            {
                GS8GroupStageC.GetComponent<GroupStageScript>().Teams[3] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS8GroupStageD")
            {
                GS8GroupStageD.GetComponent<GroupStageScript>().Teams[3] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS8GroupStageE")
            {
                GS8GroupStageE.GetComponent<GroupStageScript>().Teams[3] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS8GroupStageF")
            {
                GS8GroupStageF.GetComponent<GroupStageScript>().Teams[3] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS8GroupStageG")
            {
                GS8GroupStageG.GetComponent<GroupStageScript>().Teams[3] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            if (GroupEditID == "GS8GroupStageH")
            {
                GS8GroupStageH.GetComponent<GroupStageScript>().Teams[3] = canvas.GetComponent<NationSelecetion>().Nations[nat];
            }
            UpdateTeamsGS8();
        }
    }

    /// <summary>
    /// Toggles SearchMode and swaps which of the two paired object arrays is active. The text label
    /// is set only when entering search mode. When leaving, it is handed to the label's TextScript.
    /// </summary>
    public void SearchChange()
    {
        if (SearchMode == false)
        {
            SearchMode = true;
            // The label text comes from the "Language" preference, which defaults to "en" when
            // unset. A stored code other than en, fr, br, es, de or it matches no branch and
            // leaves the label text as it was.
            if (PlayerPrefs.GetString("Language", "en") == "en")
            {
                searchModeText.text = "Search Mode: Write";
            }
            if (PlayerPrefs.GetString("Language", "en") == "fr")
            {
                searchModeText.text = "Mode de recherche: Écrire";
            }
            if (PlayerPrefs.GetString("Language", "en") == "br")
            {
                searchModeText.text = "Modo de pesquisa: Escrever";
            }
            if (PlayerPrefs.GetString("Language", "en") == "es")
            {
                searchModeText.text = "Modo de búsqueda: Escribir";
            }
            if (PlayerPrefs.GetString("Language", "en") == "de")
            {
                searchModeText.text = "Suchmodus: Schreiben";
            }
            if (PlayerPrefs.GetString("Language", "en") == "it")
            {
                searchModeText.text = "Modalità di ricerca: Scrivi";
            }
            // SearchOnObjects and SearchOffObjects are paired by index. SearchOffObjects needs at
            // least as many entries as SearchOnObjects, or this loop throws at the first index it
            // lacks.
            for (int i = 0; i < SearchOnObjects.Length; i++)
            {
                SearchOnObjects[i].SetActive(true);
                SearchOffObjects[i].SetActive(false);
            }
            // Outside GameMode 3, pair 8 is hidden in both arrays after the loop has run, which
            // needs at least nine entries in each. Example: with GameMode 1, turning search on
            // leaves every SearchOnObjects entry active except index 8.
            if (GameMode != 3)
            {
                SearchOnObjects[8].SetActive(false);
                SearchOffObjects[8].SetActive(false);
            }
        }
        else
        {
            SearchMode = false;
            // Leaving search mode does not set the label text here. Starting on the label's
            // TextScript is called instead.
            searchModeText.gameObject.GetComponent<TextScript>().Starting();
            // Reverse of the loop above: each off object is shown and its paired on object hidden.
            for (int i = 0; i < SearchOnObjects.Length; i++)
            {
                SearchOnObjects[i].SetActive(false);
                SearchOffObjects[i].SetActive(true);
            }
            // The same pair-8 override applies when leaving, so outside GameMode 3 neither object
            // at index 8 is shown in either mode.
            if (GameMode != 3)
            {
                SearchOnObjects[8].SetActive(false);
                SearchOffObjects[8].SetActive(false);
            }
        }
    }
    /// <summary>
    /// Picks the first nation in list order whose label text begins with the typed input, ignoring
    /// case, and writes it into slot 0 through GroupEditNationA. The list is read from the
    /// NationSelecetion on this object's parent. The label is the TextMeshProUGUI on each nation's
    /// first child.
    /// </summary>
    public void SearchGroupEditA(string input)
    {
        // Both sides are lowercased with ToLower, which uses the current culture. A null input
        // throws here. An empty string is a prefix of every label, so it selects index 0.
        string lower = input.ToLower();
        // This is reset on every call so that a match from an earlier call does not block this
        // one. It stays false when no label matches, and then no slot changes and no refresh runs.
        foundSearch = false;
        for (int i = 0; i < transform.parent.GetComponent<NationSelecetion>().Nations.Count; i++)
        {
            string lower2 = transform.parent.GetComponent<NationSelecetion>().Nations[i].gameObject.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text.ToLower();
            // foundSearch stops later matches from replacing the first one, although the loop
            // still walks the rest of the list. Example: input "Ge" becomes "ge"; if "georgia"
            // comes before "germany" in the list, georgia is used.
            if (lower2.StartsWith(lower) && foundSearch == false)
            {
                // search stores the lowercased label that matched, not the typed text.
                search = lower2;
                GroupEditNationA(i);
                foundSearch = true;
            }
        }
    }
    /// <summary>
    /// Same prefix search as SearchGroupEditA, with the match sent to slot 1 through
    /// GroupEditNationB.
    /// </summary>
    public void SearchGroupEditB(string input)
    {
        string lower = input.ToLower();
        foundSearch = false;
        for (int i = 0; i < transform.parent.GetComponent<NationSelecetion>().Nations.Count; i++)
        {
            string lower2 = transform.parent.GetComponent<NationSelecetion>().Nations[i].gameObject.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text.ToLower();
            // When several labels share the prefix, only the one with the lowest index is applied.
            // The order of the list at call time decides which nation wins.
            if (lower2.StartsWith(lower) && foundSearch == false)
            {
                search = lower2;
                GroupEditNationB(i);
                foundSearch = true;
            }
        }
    }
    /// <summary>
    /// Same prefix search, with the match written to slot 2 through GroupEditNationC.
    /// </summary>
    public void SearchGroupEditC(string input)
    {
        string lower = input.ToLower();
        foundSearch = false;
        for (int i = 0; i < transform.parent.GetComponent<NationSelecetion>().Nations.Count; i++)
        {
            string lower2 = transform.parent.GetComponent<NationSelecetion>().Nations[i].gameObject.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text.ToLower();
            // The first match both assigns the slot and triggers the refresh inside
            // GroupEditNationC, before the loop goes on to the remaining nations.
            if (lower2.StartsWith(lower) && foundSearch == false)
            {
                search = lower2;
                GroupEditNationC(i);
                foundSearch = true;
            }
        }
    }
    /// <summary>
    /// Same prefix search, with the match written to slot 3 through GroupEditNationD.
    /// </summary>
    public void SearchGroupEditD(string input)
    {
        string lower = input.ToLower();
        foundSearch = false;
        for (int i = 0; i < transform.parent.GetComponent<NationSelecetion>().Nations.Count; i++)
        {
            // A label shorter than the input cannot start with it, so a longer query matches fewer
            // nations. Once it matches none, slot 3 keeps its previous nation.
            string lower2 = transform.parent.GetComponent<NationSelecetion>().Nations[i].gameObject.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text.ToLower();
            if (lower2.StartsWith(lower) && foundSearch == false)
            {
                search = lower2;
                GroupEditNationD(i);
                foundSearch = true;
            }
        }
    }
    /// <summary>
    /// Rewrites the displayed rows of both groups in the two-group layout from their Teams slots,
    /// whichever group was edited. For each of the four indices, it copies the nation's label text
    /// (first child) and flag sprite (Image on the second child) into the row object. The row's
    /// first child holds the text, and that child's own first child holds the flag image.
    /// </summary>
    public void UpdateTeamsGS2()
    {
        // The loop runs a fixed four times, so Teams and TeamObjects in both groups need at least
        // four entries each.
        for (int i = 0; i < 4; i++)
        {
            GS2GroupStageA.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = GS2GroupStageA.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text;
            GS2GroupStageB.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = GS2GroupStageB.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text;
            // If a team slot has no NationScript, GetComponent returns null and the Ratio read
            // throws before the flag is updated.
            if (GS2GroupStageA.GetComponent<GroupStageScript>().Teams[i].GetComponent<NationScript>().Ratio == 1)
            {
                GS2GroupStageA.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            }
            else
            {
                GS2GroupStageA.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            }
            // The flag sprite is copied after its size is set, so the row shows the nation's flag
            // at 15 by 15.
            GS2GroupStageA.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<Image>().sprite = GS2GroupStageA.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(1).GetComponent<Image>().sprite;
            if (GS2GroupStageB.GetComponent<GroupStageScript>().Teams[i].GetComponent<NationScript>().Ratio == 1)
            {
                GS2GroupStageB.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            }
            else
            {
                GS2GroupStageB.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            }
            // Group B follows the same steps, so after each pass row i of both groups matches
            // Teams[i].
            GS2GroupStageB.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<Image>().sprite = GS2GroupStageB.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(1).GetComponent<Image>().sprite;
        }
    }
}
