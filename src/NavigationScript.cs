/*
 * Drives screen changes by setting bool parameters on the parent object's Animator, and keeps the
 * Simulation component on this object's second child in step with which tournament group is being
 * edited. The toggle methods each flip one bool. The EditGroupStageGS* methods first flip the
 * edit-screen flag through GroupEdit, then raise one group's bool, store that group's name in
 * GroupEditID and disable that group's button. RevertGroupEdit undoes that selection across all
 * four layouts at once. Start must run before any handler, because anim stays null until then.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class NavigationScript : MonoBehaviour {
    /// <summary>
    /// Filled in Start from the parent's Animator, not this object's, so every handler below needs
    /// the parent to carry an Animator.
    /// </summary>
    private Animator anim; // Animator variable
    /// <summary>
    /// Assigned outside this script; the GS16 edit path hides children 3, 7, 14 and 15 of its first
    /// child, plus its own child 5, and RevertGroupEdit shows the first four again.
    /// </summary>
    public GameObject groupEditObject;
    
    /// <summary>
    /// Runs once before any button handler can fire, so the parent's Animator is looked up a single
    /// time and reused by every method here.
    /// </summary>
    public void Start() {
        anim = gameObject.transform.parent.GetComponent<Animator>(); // Get Animator
    }
    
    /// <summary>
    /// Flips MatchMode, so two calls in a row leave the flag where it started.
    /// </summary>
    public void CustomMatch() {
        if (anim.GetBool("MatchMode")) { // If MatchMode is TRUE, then set it to FALSE
            anim.SetBool("MatchMode", false);
        } else { // If MatchMode is FALSE, then set it to TRUE
            anim.SetBool("MatchMode", true);
        }
    }
    
    /// <summary>
    /// Flips CreateAndEdit in the same way CustomMatch flips MatchMode.
    /// </summary>
    public void CreateAndEdit() {
        if (anim.GetBool("CreateAndEdit")) { // If CreateAndEdit is TRUE, then set it to FALSE
            anim.SetBool("CreateAndEdit", false);
        } else { // If CreateAndEdit is FALSE, then set it to TRUE
            anim.SetBool("CreateAndEdit", true);
        }
    }
    
    /// <summary>
    /// Flips TournamentStage and, only when Simulation.GameMode is 4, also manages the
    /// qualification screen: it is hidden when leaving the stage and may be opened when entering
    /// it.
    /// </summary>
    public void TournamentStage() {
        if (anim.GetBool("TournamentStage")) { // If TournamentStage is TRUE, then set it to FALSE
            anim.SetBool("TournamentStage", false);
            // The Simulation component is found by sibling index 1, so reordering this object's
            // children in the hierarchy breaks every lookup of this form in the class.
            if (gameObject.transform.GetChild(1).GetComponent<Simulation>().GameMode == 4) {
                gameObject.transform.GetChild(1).GetComponent<Simulation>().QuilificationScreen.SetActive(false);
            }

        } else { // If TournamentStage is FALSE, then set it to TRUE
            anim.SetBool("TournamentStage", true);
            // The screen opens only if both first groups are still empty. For example, GameMode 4
            // with both team counts at 0 calls QuilificationScreenActivate; if GS8GroupStageA
            // already holds 3 teams, only the bool changes.
            if (gameObject.transform.GetChild(1).GetComponent<Simulation>().GameMode == 4 && 
                gameObject.transform.GetChild(1).GetComponent<Simulation>().GS8GroupStageA.GetComponent<GroupStageScript>().Teams.Count == 0 &&
                gameObject.transform.GetChild(1).GetComponent<Simulation>().GS16GroupStageA.GetComponent<GroupStageScript>().Teams.Count == 0) {
                gameObject.transform.GetChild(1).GetComponent<Simulation>().QuilificationScreenActivate();
            }
        }
    }
    
    /// <summary>
    /// Flips GroupStageEdit. Every EditGroupStageGS* method calls this first, so calling one while
    /// GroupStageEdit is already true turns the edit screen flag off rather than on.
    /// </summary>
    public void GroupEdit() {
        if (anim.GetBool("GroupStageEdit")) { // If GroupStageEdit is TRUE, then set it to FALSE
            anim.SetBool("GroupStageEdit", false);
        } else { // If GroupStageEdit is FALSE, then set it to TRUE
            anim.SetBool("GroupStageEdit", true);
        }
    }
    
    /// <summary>
    /// Clears every group selection made by the EditGroupStageGS* methods, whichever layout was
    /// used. GroupStageEdit itself is left unchanged here.
    /// </summary>
    public void RevertGroupEdit() { 
        // Re-shows the four children of groupEditObject's first child that EditGroupStageGS16
        // hides.
        groupEditObject.transform.GetChild(0).GetChild(3).gameObject.SetActive(true);
        groupEditObject.transform.GetChild(0).GetChild(7).gameObject.SetActive(true);
        groupEditObject.transform.GetChild(0).GetChild(14).gameObject.SetActive(true);
        groupEditObject.transform.GetChild(0).GetChild(15).gameObject.SetActive(true);

        // Resets all 30 group bools (2 + 4 + 8 + 16) in one pass. The edit methods never clear an
        // earlier selection, so this is the only place where more than one raised bool gets
        // lowered.
        anim.SetBool("GS2GroupStageA", false);
        anim.SetBool("GS2GroupStageB", false);
        anim.SetBool("GS4GroupStageA", false);
        anim.SetBool("GS4GroupStageB", false);
        anim.SetBool("GS4GroupStageC", false);
        anim.SetBool("GS4GroupStageD", false);
        anim.SetBool("GS8GroupStageA", false);
        anim.SetBool("GS8GroupStageB", false);
        anim.SetBool("GS8GroupStageC", false);
        anim.SetBool("GS8GroupStageD", false);
        anim.SetBool("GS8GroupStageE", false);
        anim.SetBool("GS8GroupStageF", false);
        anim.SetBool("GS8GroupStageG", false);
        anim.SetBool("GS8GroupStageH", false);
        anim.SetBool("GS16GroupStageA", false);
        anim.SetBool("GS16GroupStageB", false);
        anim.SetBool("GS16GroupStageC", false);
        anim.SetBool("GS16GroupStageD", false);
        anim.SetBool("GS16GroupStageE", false);
        anim.SetBool("GS16GroupStageF", false);
        anim.SetBool("GS16GroupStageG", false);
        anim.SetBool("GS16GroupStageH", false);
        anim.SetBool("GS16GroupStageI", false); 
        anim.SetBool("GS16GroupStageJ", false);
        anim.SetBool("GS16GroupStageK", false);
        anim.SetBool("GS16GroupStageL", false);
        anim.SetBool("GS16GroupStageM", false);
        anim.SetBool("GS16GroupStageN", false);
        anim.SetBool("GS16GroupStageO", false);
        anim.SetBool("GS16GroupStageP", false);

        // Re-enables all 30 group buttons, because each edit method disables the button of the
        // group it selects and nothing else turns it back on.
        gameObject.transform.GetChild(1).GetComponent<Simulation>().GS2GroupStageA.GetComponent<UnityEngine.UI.Button>().interactable = true;
        gameObject.transform.GetChild(1).GetComponent<Simulation>().GS2GroupStageB.GetComponent<UnityEngine.UI.Button>().interactable = true;
        gameObject.transform.GetChild(1).GetComponent<Simulation>().GS4GroupStageA.GetComponent<UnityEngine.UI.Button>().interactable = true;
        gameObject.transform.GetChild(1).GetComponent<Simulation>().GS4GroupStageB.GetComponent<UnityEngine.UI.Button>().interactable = true;
        gameObject.transform.GetChild(1).GetComponent<Simulation>().GS4GroupStageC.GetComponent<UnityEngine.UI.Button>().interactable = true;
        gameObject.transform.GetChild(1).GetComponent<Simulation>().GS4GroupStageD.GetComponent<UnityEngine.UI.Button>().interactable = true;
        gameObject.transform.GetChild(1).GetComponent<Simulation>().GS8GroupStageA.GetComponent<UnityEngine.UI.Button>().interactable = true;
        gameObject.transform.GetChild(1).GetComponent<Simulation>().GS8GroupStageB.GetComponent<UnityEngine.UI.Button>().interactable = true;
        gameObject.transform.GetChild(1).GetComponent<Simulation>().GS8GroupStageC.GetComponent<UnityEngine.UI.Button>().interactable = true;
        gameObject.transform.GetChild(1).GetComponent<Simulation>().GS8GroupStageD.GetComponent<UnityEngine.UI.Button>().interactable = true;
        gameObject.transform.GetChild(1).GetComponent<Simulation>().GS8GroupStageE.GetComponent<UnityEngine.UI.Button>().interactable = true;
        gameObject.transform.GetChild(1).GetComponent<Simulation>().GS8GroupStageF.GetComponent<UnityEngine.UI.Button>().interactable = true;
        gameObject.transform.GetChild(1).GetComponent<Simulation>().GS8GroupStageG.GetComponent<UnityEngine.UI.Button>().interactable = true;
        gameObject.transform.GetChild(1).GetComponent<Simulation>().GS8GroupStageH.GetComponent<UnityEngine.UI.Button>().interactable = true;
        gameObject.transform.GetChild(1).GetComponent<Simulation>().GS16GroupStageA.GetComponent<UnityEngine.UI.Button>().interactable = true;
        gameObject.transform.GetChild(1).GetComponent<Simulation>().GS16GroupStageB.GetComponent<UnityEngine.UI.Button>().interactable = true;
        gameObject.transform.GetChild(1).GetComponent<Simulation>().GS16GroupStageC.GetComponent<UnityEngine.UI.Button>().interactable = true;
        gameObject.transform.GetChild(1).GetComponent<Simulation>().GS16GroupStageD.GetComponent<UnityEngine.UI.Button>().interactable = true;
        gameObject.transform.GetChild(1).GetComponent<Simulation>().GS16GroupStageE.GetComponent<UnityEngine.UI.Button>().interactable = true;
        gameObject.transform.GetChild(1).GetComponent<Simulation>().GS16GroupStageF.GetComponent<UnityEngine.UI.Button>().interactable = true;
        gameObject.transform.GetChild(1).GetComponent<Simulation>().GS16GroupStageG.GetComponent<UnityEngine.UI.Button>().interactable = true;
        gameObject.transform.GetChild(1).GetComponent<Simulation>().GS16GroupStageH.GetComponent<UnityEngine.UI.Button>().interactable = true;
        gameObject.transform.GetChild(1).GetComponent<Simulation>().GS16GroupStageI.GetComponent<UnityEngine.UI.Button>().interactable = true;
        gameObject.transform.GetChild(1).GetComponent<Simulation>().GS16GroupStageJ.GetComponent<UnityEngine.UI.Button>().interactable = true;
        gameObject.transform.GetChild(1).GetComponent<Simulation>().GS16GroupStageK.GetComponent<UnityEngine.UI.Button>().interactable = true;
        gameObject.transform.GetChild(1).GetComponent<Simulation>().GS16GroupStageL.GetComponent<UnityEngine.UI.Button>().interactable = true;
        gameObject.transform.GetChild(1).GetComponent<Simulation>().GS16GroupStageM.GetComponent<UnityEngine.UI.Button>().interactable = true;
        gameObject.transform.GetChild(1).GetComponent<Simulation>().GS16GroupStageN.GetComponent<UnityEngine.UI.Button>().interactable = true;
        gameObject.transform.GetChild(1).GetComponent<Simulation>().GS16GroupStageO.GetComponent<UnityEngine.UI.Button>().interactable = true;
        gameObject.transform.GetChild(1).GetComponent<Simulation>().GS16GroupStageP.GetComponent<UnityEngine.UI.Button>().interactable = true;

        // Clears the group name that the edit methods store in Simulation.
        gameObject.transform.GetChild(1).GetComponent<Simulation>().GroupEditID = "";
    }
    
    /// <summary>
    /// Maps id 1 to group A and id 2 to group B of the two-group layout. For example, id 2 raises
    /// GS2GroupStageB, stores "GS2GroupStageB" in GroupEditID and disables that button. Any other
    /// id only flips GroupStageEdit.
    /// </summary>
    public void EditGroupStageGS2(int id) {
        GroupEdit();
        // Separate ifs rather than else-if still pick at most one branch, because each branch
        // tests a distinct id.
        if (id == 1) {
            anim.SetBool("GS2GroupStageA", true);
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GroupEditID = "GS2GroupStageA";
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GS2GroupStageA.GetComponent<UnityEngine.UI.Button>().interactable = false;
        } 
        if (id == 2) {
            anim.SetBool("GS2GroupStageB", true);
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GroupEditID = "GS2GroupStageB";
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GS2GroupStageB.GetComponent<UnityEngine.UI.Button>().interactable = false;
        }
    }
    
    /// <summary>
    /// Same pattern for the four-group layout: ids 1–4 map to groups A–D. For example, id 3 selects
    /// GS4GroupStageC, and an id outside 1–4 only flips GroupStageEdit.
    /// </summary>
    public void EditGroupStageGS4(int id) {
        GroupEdit();
        if (id == 1) {
            anim.SetBool("GS4GroupStageA", true);
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GroupEditID = "GS4GroupStageA";
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GS4GroupStageA.GetComponent<UnityEngine.UI.Button>().interactable = false;
        } 
        if (id == 2) {
            anim.SetBool("GS4GroupStageB", true);
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GroupEditID = "GS4GroupStageB";
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GS4GroupStageB.GetComponent<UnityEngine.UI.Button>().interactable = false;
        }
        if (id == 3) {
            anim.SetBool("GS4GroupStageC", true);
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GroupEditID = "GS4GroupStageC";
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GS4GroupStageC.GetComponent<UnityEngine.UI.Button>().interactable = false;
        } 
        if (id == 4) {
            anim.SetBool("GS4GroupStageD", true);
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GroupEditID = "GS4GroupStageD";
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GS4GroupStageD.GetComponent<UnityEngine.UI.Button>().interactable = false;
        }
    }

    /// <summary>
    /// Same pattern for the eight-group layout: ids 1–8 map to A–H. For example, id 5 selects
    /// GS8GroupStageE. The earlier selection's bool and disabled button stay as they were until
    /// RevertGroupEdit runs.
    /// </summary>
    public void EditGroupStageGS8(int id) {
        GroupEdit();
        if (id == 1) {
            anim.SetBool("GS8GroupStageA", true);
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GroupEditID = "GS8GroupStageA";
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GS8GroupStageA.GetComponent<UnityEngine.UI.Button>().interactable = false;
        } 
        if (id == 2) {
            anim.SetBool("GS8GroupStageB", true);
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GroupEditID = "GS8GroupStageB";
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GS8GroupStageB.GetComponent<UnityEngine.UI.Button>().interactable = false;
        }
        if (id == 3) {
            anim.SetBool("GS8GroupStageC", true);
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GroupEditID = "GS8GroupStageC";
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GS8GroupStageC.GetComponent<UnityEngine.UI.Button>().interactable = false;
        } 
        if (id == 4) {
            anim.SetBool("GS8GroupStageD", true);
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GroupEditID = "GS8GroupStageD";
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GS8GroupStageD.GetComponent<UnityEngine.UI.Button>().interactable = false;
        }
        if (id == 5) {
            anim.SetBool("GS8GroupStageE", true);
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GroupEditID = "GS8GroupStageE";
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GS8GroupStageE.GetComponent<UnityEngine.UI.Button>().interactable = false;
        } 
        if (id == 6) {
            anim.SetBool("GS8GroupStageF", true);
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GroupEditID = "GS8GroupStageF";
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GS8GroupStageF.GetComponent<UnityEngine.UI.Button>().interactable = false;
        }
        if (id == 7) {
            anim.SetBool("GS8GroupStageG", true);
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GroupEditID = "GS8GroupStageG";
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GS8GroupStageG.GetComponent<UnityEngine.UI.Button>().interactable = false;
        } 
        if (id == 8) {
            anim.SetBool("GS8GroupStageH", true);
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GroupEditID = "GS8GroupStageH";
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GS8GroupStageH.GetComponent<UnityEngine.UI.Button>().interactable = false;
        }
    }
    
    /// <summary>
    /// Same pattern for the sixteen-group layout, with ids 1–16 mapping to A–P. For example, id 9
    /// selects GS16GroupStageI. Unlike the smaller layouts, it also hides parts of groupEditObject
    /// before selecting, and it does so even when the id matches no group.
    /// </summary>
    public void EditGroupStageGS16(int id) {
        GroupEdit();

        // Hides children 3, 7, 14 and 15 of groupEditObject's first child only on this path.
        // RevertGroupEdit is what shows these four again.
        groupEditObject.transform.GetChild(0).GetChild(3).gameObject.SetActive(false);
        groupEditObject.transform.GetChild(0).GetChild(7).gameObject.SetActive(false);
        groupEditObject.transform.GetChild(0).GetChild(14).gameObject.SetActive(false);
        groupEditObject.transform.GetChild(0).GetChild(15).gameObject.SetActive(false);
        // Also hides groupEditObject's own child 5 on this path.
        groupEditObject.transform.GetChild(5).gameObject.SetActive(false);

        // The letter follows the id in alphabetical order (1 is A, 16 is P), matching the bool
        // name, the GroupEditID string and the Simulation field used in each branch.
        if (id == 1) {
            anim.SetBool("GS16GroupStageA", true);
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GroupEditID = "GS16GroupStageA";
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GS16GroupStageA.GetComponent<UnityEngine.UI.Button>().interactable = false;
        } 
        if (id == 2) {
            anim.SetBool("GS16GroupStageB", true);
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GroupEditID = "GS16GroupStageB";
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GS16GroupStageB.GetComponent<UnityEngine.UI.Button>().interactable = false;
        }
        if (id == 3) {
            anim.SetBool("GS16GroupStageC", true);
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GroupEditID = "GS16GroupStageC";
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GS16GroupStageC.GetComponent<UnityEngine.UI.Button>().interactable = false;
        } 
        if (id == 4) {
            anim.SetBool("GS16GroupStageD", true);
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GroupEditID = "GS16GroupStageD";
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GS16GroupStageD.GetComponent<UnityEngine.UI.Button>().interactable = false;
        }
        if (id == 5) {
            anim.SetBool("GS16GroupStageE", true);
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GroupEditID = "GS16GroupStageE";
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GS16GroupStageE.GetComponent<UnityEngine.UI.Button>().interactable = false;
        } 
        if (id == 6) {
            anim.SetBool("GS16GroupStageF", true);
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GroupEditID = "GS16GroupStageF";
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GS16GroupStageF.GetComponent<UnityEngine.UI.Button>().interactable = false;
        }
        if (id == 7) {
            anim.SetBool("GS16GroupStageG", true);
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GroupEditID = "GS16GroupStageG";
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GS16GroupStageG.GetComponent<UnityEngine.UI.Button>().interactable = false;
        } 
        if (id == 8) {
            anim.SetBool("GS16GroupStageH", true);
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GroupEditID = "GS16GroupStageH";
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GS16GroupStageH.GetComponent<UnityEngine.UI.Button>().interactable = false;
        }
        if (id == 9) {
            anim.SetBool("GS16GroupStageI", true);
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GroupEditID = "GS16GroupStageI";
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GS16GroupStageI.GetComponent<UnityEngine.UI.Button>().interactable = false;
        } 
        if (id == 10) {
            anim.SetBool("GS16GroupStageJ", true);
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GroupEditID = "GS16GroupStageJ";
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GS16GroupStageJ.GetComponent<UnityEngine.UI.Button>().interactable = false;
        }
        if (id == 11) {
            anim.SetBool("GS16GroupStageK", true);
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GroupEditID = "GS16GroupStageK";
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GS16GroupStageK.GetComponent<UnityEngine.UI.Button>().interactable = false;
        } 
        if (id == 12) {
            anim.SetBool("GS16GroupStageL", true);
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GroupEditID = "GS16GroupStageL";
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GS16GroupStageL.GetComponent<UnityEngine.UI.Button>().interactable = false;
        }
        if (id == 13) {
            anim.SetBool("GS16GroupStageM", true);
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GroupEditID = "GS16GroupStageM";
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GS16GroupStageM.GetComponent<UnityEngine.UI.Button>().interactable = false;
        } 
        if (id == 14) {
            anim.SetBool("GS16GroupStageN", true);
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GroupEditID = "GS16GroupStageN";
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GS16GroupStageN.GetComponent<UnityEngine.UI.Button>().interactable = false;
        }
        if (id == 15) {
            anim.SetBool("GS16GroupStageO", true);
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GroupEditID = "GS16GroupStageO";
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GS16GroupStageO.GetComponent<UnityEngine.UI.Button>().interactable = false;
        } 
        if (id == 16) {
            anim.SetBool("GS16GroupStageP", true);
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GroupEditID = "GS16GroupStageP";
            gameObject.transform.GetChild(1).GetComponent<Simulation>().GS16GroupStageP.GetComponent<UnityEngine.UI.Button>().interactable = false;
        }
    }   
}
