/*
 * Rerolls one team slot in the group being edited by drawing a random nation from the Nations list
 * of the NationSelecetion component on canvas. The edited group is chosen by GroupStages (2, 4, 8
 * or 16) together with the GroupEditID string. After a nation is written into that group's
 * GroupStageScript.Teams slot, the method calls the UpdateTeamsGS2, GS4, GS8 or GS16 method that
 * matches the layout. GoldenDice runs only while goldenTeams is above zero, and it keeps drawing
 * by calling itself until it finds a nation whose NationLevel reaches GoldenTeamInt. BlackDice
 * writes its first draw without any level filter, and both methods need GroupStages and
 * GroupEditID to be set before a die is used.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using TMPro;

public partial class Simulation : MonoBehaviour
{
    /// <summary>
    /// Replaces Teams[id] of the group named by GroupEditID with a random nation whose NationLevel
    /// is at least GoldenTeamInt, and rejects lower draws by calling this method again. For
    /// example, with 32 nations of which 8 qualify, each draw succeeds with probability 8/32 = 1/4,
    /// so about four draws are made on average, which means about three nested calls before the
    /// write happens. Each rejected draw adds one level of call depth, so the method relies on at
    /// least one nation in Nations meeting the threshold.
    /// </summary>
    public void GoldenDice(int id)
    {
        // This gate is checked on every entry, including each retry. If goldenTeams is zero or
        // negative, the call returns without drawing or writing anything. This method reads
        // goldenTeams but never changes it, so a successful golden roll does not use up a golden
        // team here.
        if(canvas.GetComponent<NationSelecetion>().goldenTeams > 0)
        {
            // Only the branch whose number equals GroupStages can run, and GroupEditID must carry
            // the same prefix. With GroupStages 2 and the ID "GS4GroupStageA", no GS2 name matches
            // and the GS4 branch is skipped, so the call does nothing. The same happens for any
            // GroupStages value other than 2, 4, 8 or 16.
            if(GroupStages == 2)
            {
                // The ID tests are separate ifs rather than else-ifs, but GroupEditID holds a
                // single value, so at most one of them can match. The comparison is an exact,
                // case-sensitive string equality, and an ID that is not among the listed names
                // leaves every slot untouched.
                if(GroupEditID == "GS2GroupStageA")
                {                
                    // Unity's integer Random.Range excludes its upper bound, so the index lies in
                    // 0..Count-1; with 20 nations it is 0 to 19. An empty Nations list makes Range
                    // return 0, and indexing that empty list then fails. The count and the list it
                    // indexes both come from the same component on canvas.
                    int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);

                    // The threshold test is inclusive. With GoldenTeamInt 3, a nation at level 3
                    // is accepted, while a nation at level 2 sends control to the retry in the
                    // else branch.
                    if(canvas.GetComponent<NationSelecetion>().Nations[GSRandom].GetComponent<NationScript>().NationLevel >= GoldenTeamInt)
                    {
                        // The drawn nation replaces whatever was in the slot. Nothing checks
                        // whether that nation already sits in another slot or group, so the same
                        // nation can be placed in two positions.
                        GS2GroupStageA.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                        // This call runs only after an accepted draw, so a rejected draw never
                        // triggers the GS2 update; the update is made once, by the nested call
                        // that finally succeeds.
                        UpdateTeamsGS2();
                    }
                    else
                    {
                        // On the retry path, the whole method runs again from the goldenTeams gate
                        // with the same id, and the nested call does the write and the update.
                        // When it returns, this call falls through the remaining ID tests, none of
                        // which match, and then ends.
                        GoldenDice(id);
                    }

                    
                }

                // Runs the same draw, check and retry sequence as group A. The only difference is
                // the GroupStageScript that receives the nation, and both GS2 groups share
                // UpdateTeamsGS2.
                if (GroupEditID == "GS2GroupStageB")
                {
                    int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);

                    if (canvas.GetComponent<NationSelecetion>().Nations[GSRandom].GetComponent<NationScript>().NationLevel >= GoldenTeamInt)
                    {
                        GS2GroupStageB.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                        UpdateTeamsGS2();
                    }
                    else
                    {
                        GoldenDice(id);
                    }
                }
            }


            // In the four-group layout, IDs A to D share UpdateTeamsGS4, so the update call is not
            // told which of the four groups changed.
            if (GroupStages == 4)
            {
                if (GroupEditID == "GS4GroupStageA")
                {
                    int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);

                    if (canvas.GetComponent<NationSelecetion>().Nations[GSRandom].GetComponent<NationScript>().NationLevel >= GoldenTeamInt)
                    {
                        GS4GroupStageA.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                        UpdateTeamsGS4();
                    }
                    else
                    {
                        // A miss here re-enters GoldenDice, which tests GroupStages == 2 again
                        // before reaching the GS4 branch. Only the current GroupStages and
                        // GroupEditID values steer each retry, not the block that made the call.
                        GoldenDice(id);
                    }


                }

                // Group B of the four-group layout. The draw uses the whole Nations list, so a
                // nation already placed in group A can be drawn here as long as its level passes.
                if (GroupEditID == "GS4GroupStageB")
                {
                    int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);

                    if (canvas.GetComponent<NationSelecetion>().Nations[GSRandom].GetComponent<NationScript>().NationLevel >= GoldenTeamInt)
                    {
                        GS4GroupStageB.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                        UpdateTeamsGS4();
                    }
                    else
                    {
                        GoldenDice(id);
                    }
                }

                // Group C follows the same order: draw an index, test the level, then either write
                // and update or retry with the same id.
                if (GroupEditID == "GS4GroupStageC")
                {
                    int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);

                    if (canvas.GetComponent<NationSelecetion>().Nations[GSRandom].GetComponent<NationScript>().NationLevel >= GoldenTeamInt)
                    {
                        GS4GroupStageC.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                        UpdateTeamsGS4();
                    }
                    else
                    {
                        GoldenDice(id);
                    }
                }

                // Group D is the last ID recognised for GroupStages 4. An ID such as
                // "GS4GroupStageE" matches none of these blocks and changes nothing.
                if (GroupEditID == "GS4GroupStageD")
                {
                    int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);

                    if (canvas.GetComponent<NationSelecetion>().Nations[GSRandom].GetComponent<NationScript>().NationLevel >= GoldenTeamInt)
                    {
                        GS4GroupStageD.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                        UpdateTeamsGS4();
                    }
                    else
                    {
                        GoldenDice(id);
                    }
                }
            }

            // In the eight-group layout, IDs A to H each write to their own GS8 group object and
            // all share UpdateTeamsGS8.
            if (GroupStages == 8)
            {
                // For example, with GroupStages 8, GroupEditID "GS8GroupStageA" and id 2, a draw
                // of index 5 on a nation whose level passes sets GS8GroupStageA's Teams[2] to
                // Nations[5] and then calls UpdateTeamsGS8.
                if (GroupEditID == "GS8GroupStageA")
                {
                    int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);

                    if (canvas.GetComponent<NationSelecetion>().Nations[GSRandom].GetComponent<NationScript>().NationLevel >= GoldenTeamInt)
                    {
                        GS8GroupStageA.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                        UpdateTeamsGS8();
                    }
                    else
                    {
                        // The retry keeps id unchanged, so all the attempts in one chain target
                        // the same slot of group A.
                        GoldenDice(id);
                    }


                }

                if (GroupEditID == "GS8GroupStageB")
                {
                    int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);

                    if (canvas.GetComponent<NationSelecetion>().Nations[GSRandom].GetComponent<NationScript>().NationLevel >= GoldenTeamInt)
                    {
                        GS8GroupStageB.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                        UpdateTeamsGS8();
                    }
                    else
                    {
                        GoldenDice(id);
                    }
                }

                if (GroupEditID == "GS8GroupStageC")
                {
                    int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);

                    if (canvas.GetComponent<NationSelecetion>().Nations[GSRandom].GetComponent<NationScript>().NationLevel >= GoldenTeamInt)
                    {
                        GS8GroupStageC.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                        UpdateTeamsGS8();
                    }
                    else
                    {
                        GoldenDice(id);
                    }
                }

                if (GroupEditID == "GS8GroupStageD")
                {
                    int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);

                    if (canvas.GetComponent<NationSelecetion>().Nations[GSRandom].GetComponent<NationScript>().NationLevel >= GoldenTeamInt)
                    {
                        GS8GroupStageD.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                        UpdateTeamsGS8();
                    }
                    else
                    {
                        GoldenDice(id);
                    }
                }

                // Groups E to H of this layout work exactly like A to D and differ only in the
                // target object.
                if (GroupEditID == "GS8GroupStageE")
                {
                    int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);

                    if (canvas.GetComponent<NationSelecetion>().Nations[GSRandom].GetComponent<NationScript>().NationLevel >= GoldenTeamInt)
                    {
                        GS8GroupStageE.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                        UpdateTeamsGS8();
                    }
                    else
                    {
                        GoldenDice(id);
                    }


                }

                if (GroupEditID == "GS8GroupStageF")
                {
                    int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);

                    if (canvas.GetComponent<NationSelecetion>().Nations[GSRandom].GetComponent<NationScript>().NationLevel >= GoldenTeamInt)
                    {
                        GS8GroupStageF.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                        UpdateTeamsGS8();
                    }
                    else
                    {
                        GoldenDice(id);
                    }
                }

                if (GroupEditID == "GS8GroupStageG")
                {
                    int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);

                    if (canvas.GetComponent<NationSelecetion>().Nations[GSRandom].GetComponent<NationScript>().NationLevel >= GoldenTeamInt)
                    {
                        GS8GroupStageG.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                        UpdateTeamsGS8();
                    }
                    else
                    {
                        GoldenDice(id);
                    }
                }

                // Group H closes the eight-group branch. The GroupStages 16 test that follows
                // cannot match while GroupStages is 8, so control leaves the method after this.
                if (GroupEditID == "GS8GroupStageH")
                {
                    int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);

                    if (canvas.GetComponent<NationSelecetion>().Nations[GSRandom].GetComponent<NationScript>().NationLevel >= GoldenTeamInt)
                    {
                        GS8GroupStageH.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                        UpdateTeamsGS8();
                    }
                    else
                    {
                        GoldenDice(id);
                    }
                }
            }

            // The sixteen-group layout uses IDs A to P, matched exactly. A lowercase letter or any
            // other spelling of the ID matches no block.
            if (GroupStages == 16)
            {
                // As in the smaller layouts, each block fetches the NationSelecetion component
                // from canvas again for the count, the level check and the write, so all three see
                // the same Nations list.
                if (GroupEditID == "GS16GroupStageA")
                {
                    int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);

                    if (canvas.GetComponent<NationSelecetion>().Nations[GSRandom].GetComponent<NationScript>().NationLevel >= GoldenTeamInt)
                    {
                        GS16GroupStageA.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                        UpdateTeamsGS16();
                    }
                    else
                    {
                        // Each miss in this layout passes through the 2, 4 and 8 branch tests
                        // again before reaching this branch; those tests fail because GroupStages
                        // is 16.
                        GoldenDice(id);
                    }


                }

                if (GroupEditID == "GS16GroupStageB")
                {
                    int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);

                    if (canvas.GetComponent<NationSelecetion>().Nations[GSRandom].GetComponent<NationScript>().NationLevel >= GoldenTeamInt)
                    {
                        GS16GroupStageB.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                        UpdateTeamsGS16();
                    }
                    else
                    {
                        GoldenDice(id);
                    }
                }

                if (GroupEditID == "GS16GroupStageC")
                {
                    int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);

                    if (canvas.GetComponent<NationSelecetion>().Nations[GSRandom].GetComponent<NationScript>().NationLevel >= GoldenTeamInt)
                    {
                        GS16GroupStageC.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                        UpdateTeamsGS16();
                    }
                    else
                    {
                        GoldenDice(id);
                    }
                }

                if (GroupEditID == "GS16GroupStageD")
                {
                    int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);

                    if (canvas.GetComponent<NationSelecetion>().Nations[GSRandom].GetComponent<NationScript>().NationLevel >= GoldenTeamInt)
                    {
                        GS16GroupStageD.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                        UpdateTeamsGS16();
                    }
                    else
                    {
                        GoldenDice(id);
                    }
                }

                if (GroupEditID == "GS16GroupStageE")
                {
                    int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);

                    if (canvas.GetComponent<NationSelecetion>().Nations[GSRandom].GetComponent<NationScript>().NationLevel >= GoldenTeamInt)
                    {
                        GS16GroupStageE.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                        UpdateTeamsGS16();
                    }
                    else
                    {
                        GoldenDice(id);
                    }


                }

                if (GroupEditID == "GS16GroupStageF")
                {
                    int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);

                    if (canvas.GetComponent<NationSelecetion>().Nations[GSRandom].GetComponent<NationScript>().NationLevel >= GoldenTeamInt)
                    {
                        GS16GroupStageF.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                        UpdateTeamsGS16();
                    }
                    else
                    {
                        GoldenDice(id);
                    }
                }

                if (GroupEditID == "GS16GroupStageG")
                {
                    int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);

                    if (canvas.GetComponent<NationSelecetion>().Nations[GSRandom].GetComponent<NationScript>().NationLevel >= GoldenTeamInt)
                    {
                        GS16GroupStageG.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                        UpdateTeamsGS16();
                    }
                    else
                    {
                        GoldenDice(id);
                    }
                }

                if (GroupEditID == "GS16GroupStageH")
                {
                    int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);

                    if (canvas.GetComponent<NationSelecetion>().Nations[GSRandom].GetComponent<NationScript>().NationLevel >= GoldenTeamInt)
                    {
                        GS16GroupStageH.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                        UpdateTeamsGS16();
                    }
                    else
                    {
                        GoldenDice(id);
                    }
                }

                if (GroupEditID == "GS16GroupStageI")
                {
                    int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);

                    if (canvas.GetComponent<NationSelecetion>().Nations[GSRandom].GetComponent<NationScript>().NationLevel >= GoldenTeamInt)
                    {
                        GS16GroupStageI.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                        UpdateTeamsGS16();
                    }
                    else
                    {
                        GoldenDice(id);
                    }
                }

                if (GroupEditID == "GS16GroupStageJ")
                {
                    int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);

                    if (canvas.GetComponent<NationSelecetion>().Nations[GSRandom].GetComponent<NationScript>().NationLevel >= GoldenTeamInt)
                    {
                        GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                        UpdateTeamsGS16();
                    }
                    else
                    {
                        GoldenDice(id);
                    }
                }

                if (GroupEditID == "GS16GroupStageK")
                {
                    int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);

                    if (canvas.GetComponent<NationSelecetion>().Nations[GSRandom].GetComponent<NationScript>().NationLevel >= GoldenTeamInt)
                    {
                        GS16GroupStageK.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                        UpdateTeamsGS16();
                    }
                    else
                    {
                        GoldenDice(id);
                    }
                }

                if (GroupEditID == "GS16GroupStageL")
                {
                    int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);

                    if (canvas.GetComponent<NationSelecetion>().Nations[GSRandom].GetComponent<NationScript>().NationLevel >= GoldenTeamInt)
                    {
                        GS16GroupStageL.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                        UpdateTeamsGS16();
                    }
                    else
                    {
                        GoldenDice(id);
                    }


                }

                if (GroupEditID == "GS16GroupStageM")
                {
                    int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);

                    if (canvas.GetComponent<NationSelecetion>().Nations[GSRandom].GetComponent<NationScript>().NationLevel >= GoldenTeamInt)
                    {
                        GS16GroupStageM.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                        UpdateTeamsGS16();
                    }
                    else
                    {
                        GoldenDice(id);
                    }
                }

                if (GroupEditID == "GS16GroupStageN")
                {
                    int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);

                    if (canvas.GetComponent<NationSelecetion>().Nations[GSRandom].GetComponent<NationScript>().NationLevel >= GoldenTeamInt)
                    {
                        GS16GroupStageN.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                        UpdateTeamsGS16();
                    }
                    else
                    {
                        GoldenDice(id);
                    }
                }

                if (GroupEditID == "GS16GroupStageO")
                {
                    int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);

                    if (canvas.GetComponent<NationSelecetion>().Nations[GSRandom].GetComponent<NationScript>().NationLevel >= GoldenTeamInt)
                    {
                        GS16GroupStageO.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                        UpdateTeamsGS16();
                    }
                    else
                    {
                        GoldenDice(id);
                    }
                }

                // Group P is the last ID recognised anywhere in GoldenDice.
                if (GroupEditID == "GS16GroupStageP")
                {
                    int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);

                    if (canvas.GetComponent<NationSelecetion>().Nations[GSRandom].GetComponent<NationScript>().NationLevel >= GoldenTeamInt)
                    {
                        GS16GroupStageP.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                        UpdateTeamsGS16();
                    }
                    else
                    {
                        // This is the final retry point. Like every other miss, it restarts the
                        // method from the goldenTeams gate with the same slot index, so the whole
                        // chain ends only when a qualifying nation is drawn or the gate fails.
                        GoldenDice(id);
                    }
                }

            }
        }
    }

    /// <summary>
    /// Replaces Teams[id] of the group named by GroupEditID with a nation drawn uniformly from
    /// Nations, and keeps the first draw. Unlike GoldenDice, it checks neither goldenTeams nor
    /// NationLevel and never calls itself, so each call makes at most one draw and one write. The
    /// same pairing of GroupStages and GroupEditID applies: a mismatched or unknown ID leaves
    /// everything unchanged.
    /// </summary>
    public void BlackDice(int id)
    {
        // The two-group layout recognises only GS2GroupStageA and GS2GroupStageB.
        if (GroupStages == 2)
        {
            if (GroupEditID == "GS2GroupStageA")
            {
                // Every index is equally likely. With 10 nations, each has a 1 in 10 chance
                // whatever its level, and that includes nations already placed in this group or
                // another one.
                int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
                // The slot index id is used as given. It must be a valid index into this group's
                // Teams, and this method does not check it.
                GS2GroupStageA.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                // The update follows the write directly, in the same order GoldenDice uses: first
                // the slot is changed, then UpdateTeamsGS2 is called.
                UpdateTeamsGS2();

            }

            // Group B runs the same single draw as group A and shares UpdateTeamsGS2 with it.
            if (GroupEditID == "GS2GroupStageB")
            {
                int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
                GS2GroupStageB.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                UpdateTeamsGS2();
            }
        }
        // In the four-group layout, the GroupEditID tests mirror those in GoldenDice, so a new
        // group name has to be added to both methods to be reachable by either die.
        if (GroupStages == 4)
        {
            // For example, with 16 nations, a draw of index 15 puts Nations[15] into
            // GS4GroupStageA's Teams[id]; index 16 cannot occur because the upper bound is
            // excluded.
            if (GroupEditID == "GS4GroupStageA")
            {
                int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
                GS4GroupStageA.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                UpdateTeamsGS4();

            }

            if (GroupEditID == "GS4GroupStageB")
            {
                int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
                GS4GroupStageB.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                UpdateTeamsGS4();
            }

            if (GroupEditID == "GS4GroupStageC")
            {
                int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
                GS4GroupStageC.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                UpdateTeamsGS4();
            }

            // Group D ends this layout. Any other GS4 ID results in no draw and no update.
            if (GroupEditID == "GS4GroupStageD")
            {
                int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
                GS4GroupStageD.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                UpdateTeamsGS4();
            }
        }
        // In the eight-group layout, IDs A to H each map to their own GS8 object and share
        // UpdateTeamsGS8.
        if(GroupStages == 8)
        {
            // The draw here ignores GoldenTeamInt completely, so any nation, whatever its level,
            // can fill the slot.
            if (GroupEditID == "GS8GroupStageA")
            {
                int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
                GS8GroupStageA.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                UpdateTeamsGS8();

            }

            if (GroupEditID == "GS8GroupStageB")
            {
                int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
                GS8GroupStageB.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                UpdateTeamsGS8();
            }

            if (GroupEditID == "GS8GroupStageC")
            {
                int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
                GS8GroupStageC.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                UpdateTeamsGS8();
            }

            if (GroupEditID == "GS8GroupStageD")
            {
                int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
                GS8GroupStageD.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                UpdateTeamsGS8();
            }

            // Groups E to H of this layout repeat the A to D steps with a different target object.
            if (GroupEditID == "GS8GroupStageE")
            {
                int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
                GS8GroupStageE.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                UpdateTeamsGS8();

            }

            if (GroupEditID == "GS8GroupStageF")
            {
                int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
                GS8GroupStageF.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                UpdateTeamsGS8();
            }

            if (GroupEditID == "GS8GroupStageG")
            {
                int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
                GS8GroupStageG.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                UpdateTeamsGS8();
            }

            if (GroupEditID == "GS8GroupStageH")
            {
                int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
                GS8GroupStageH.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                UpdateTeamsGS8();
            }
        }
        // In the sixteen-group layout, IDs A to P map to sixteen separate GS16 objects, and all of
        // them use UpdateTeamsGS16.
        if(GroupStages == 16)
        {
            // As elsewhere, an empty Nations list makes Range return 0 and the indexing on the
            // next line fails before any slot is written.
            if (GroupEditID == "GS16GroupStageA")
            {
                int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
                GS16GroupStageA.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                UpdateTeamsGS16();

            }

            if (GroupEditID == "GS16GroupStageB")
            {
                int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
                GS16GroupStageB.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                UpdateTeamsGS16();
            }

            if (GroupEditID == "GS16GroupStageC")
            {
                int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
                GS16GroupStageC.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                UpdateTeamsGS16();
            }

            if (GroupEditID == "GS16GroupStageD")
            {
                int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
                GS16GroupStageD.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                UpdateTeamsGS16();
            }

            if (GroupEditID == "GS16GroupStageE")
            {
                int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
                GS16GroupStageE.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                UpdateTeamsGS16();

            }

            if (GroupEditID == "GS16GroupStageF")
            {
                int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
                GS16GroupStageF.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                UpdateTeamsGS16();
            }

            if (GroupEditID == "GS16GroupStageG")
            {
                int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
                GS16GroupStageG.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                UpdateTeamsGS16();
            }

            if (GroupEditID == "GS16GroupStageH")
            {
                int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
                GS16GroupStageH.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                UpdateTeamsGS16();
            }

            if (GroupEditID == "GS16GroupStageI")
            {
                int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
                GS16GroupStageI.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                UpdateTeamsGS16();
            }

            if (GroupEditID == "GS16GroupStageJ")
            {
                int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
                GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                UpdateTeamsGS16();
            }

            if (GroupEditID == "GS16GroupStageK")
            {
                int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
                GS16GroupStageK.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                UpdateTeamsGS16();
            }

            if (GroupEditID == "GS16GroupStageL")
            {
                int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
                GS16GroupStageL.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                UpdateTeamsGS16();

            }

            if (GroupEditID == "GS16GroupStageM")
            {
                int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
                GS16GroupStageM.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                UpdateTeamsGS16();
            }

            if (GroupEditID == "GS16GroupStageN")
            {
                int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
                GS16GroupStageN.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                UpdateTeamsGS16();
            }

            if (GroupEditID == "GS16GroupStageO")
            {
                int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
                GS16GroupStageO.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                UpdateTeamsGS16();
            }

            // This is the final ID. If GroupEditID names a letter beyond P, or GroupStages is not
            // 2, 4, 8 or 16, the method ends without drawing.
            if (GroupEditID == "GS16GroupStageP")
            {
                int GSRandom = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
                // The nation object is placed directly into the slot, with no check for repeats
                // across the sixteen groups.
                GS16GroupStageP.GetComponent<GroupStageScript>().Teams[id] = canvas.GetComponent<NationSelecetion>().Nations[GSRandom];
                // Like the other layouts, the update is called only inside a matched block, so an
                // unmatched ID never triggers UpdateTeamsGS16.
                UpdateTeamsGS16();
            }
        }
    }
}
