/*
 * Switches which of three league panels is on screen when the user presses an up or down arrow,
 * with one panel shown at a time. Arrow reads and updates the shared CurrentLeague index, where 0
 * shows LeagueA, 1 shows LeagueB and 2 shows LeagueC. It then toggles each panel's Image and first
 * three children, greys out the arrow that would step past an end, and rewrites the title. Last,
 * it sets the RealMatchSwitch button reached through LeagueA's LeagueScript from the leagues'
 * simulating and completion flags.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;



public partial class DivisionsScript : MonoBehaviour
{  

    
    
    /// <summary>
    /// Moves one step per call: direction 1 lowers CurrentLeague toward LeagueA, and direction 0
    /// raises it toward LeagueC. Any other direction value changes nothing, and so does a step past
    /// an end (direction 1 at index 0, or direction 0 at index 2). Inside each block only one
    /// branch runs through else-if, so a call moves at most one step.
    /// </summary>
    public void Arrow(int direction)
    {
        
        ///DIRECTION= 1 ======================================================================= DIRECTION = 1
        if(direction == 1)
        {       

            ///LEAGUE A =========================================================================== LEAGUE A
            if(CurrentLeague == 1)
            {                
                // Index 0 is the top end, so ArrowUp is disabled below to stop the user stepping
                // past LeagueA. Only the direction 0 path leaving index 0 turns ArrowUp back on.
                CurrentLeague = 0;                

                // A panel is shown or hidden by toggling its Image and its first three children,
                // while the league GameObject itself is never deactivated here. Each league needs
                // at least three child transforms, or GetChild throws.
                LeagueA.GetComponent<Image>().enabled = true;
                LeagueA.transform.GetChild(0).gameObject.SetActive(true);
                LeagueA.transform.GetChild(1).gameObject.SetActive(true);
                LeagueA.transform.GetChild(2).gameObject.SetActive(true);

                LeagueB.GetComponent<Image>().enabled = false;
                LeagueB.transform.GetChild(0).gameObject.SetActive(false);
                LeagueB.transform.GetChild(1).gameObject.SetActive(false);
                LeagueB.transform.GetChild(2).gameObject.SetActive(false);

                LeagueC.GetComponent<Image>().enabled = false;
                LeagueC.transform.GetChild(0).gameObject.SetActive(false);
                LeagueC.transform.GetChild(1).gameObject.SetActive(false);
                LeagueC.transform.GetChild(2).gameObject.SetActive(false);
                
                //Arrows
                ArrowUp.interactable = false;
                
                //tourneyName
                tourneyNameText.text = tourneyName + " A";

                // The switch is disabled if either of the other two leagues is simulating or the
                // league now shown has complte set. For example, moving to A while
                // LeagueC.isSimulating is true disables it even if A is not complete.
                if(LeagueB.GetComponent<LeagueScript>().isSimulating == true || LeagueC.GetComponent<LeagueScript>().isSimulating == true || LeagueA.GetComponent<LeagueScript>().complte == true)
                {
                    LeagueA.GetComponent<LeagueScript>().RealMatchSwitch.GetComponent<Button>().interactable = false;
                }
                else
                {
                    LeagueA.GetComponent<LeagueScript>().RealMatchSwitch.GetComponent<Button>().interactable = true;
                }
                
            }
            ///------------------------------------------------------------------------------- LEAGUE A

            ///LEAGUE B ================================================================================= LEAGUE B
            else if(CurrentLeague == 2)
            {
                // Index 1 is the middle, so ArrowDown is enabled again below. ArrowUp is not
                // touched on this path.
                CurrentLeague = 1;

                LeagueA.GetComponent<Image>().enabled = false;
                LeagueA.transform.GetChild(0).gameObject.SetActive(false);
                LeagueA.transform.GetChild(1).gameObject.SetActive(false);
                LeagueA.transform.GetChild(2).gameObject.SetActive(false);

                LeagueB.GetComponent<Image>().enabled = true;
                LeagueB.transform.GetChild(0).gameObject.SetActive(true);
                LeagueB.transform.GetChild(1).gameObject.SetActive(true);
                LeagueB.transform.GetChild(2).gameObject.SetActive(true);                

                LeagueC.GetComponent<Image>().enabled = false;
                LeagueC.transform.GetChild(0).gameObject.SetActive(false);
                LeagueC.transform.GetChild(1).gameObject.SetActive(false);
                LeagueC.transform.GetChild(2).gameObject.SetActive(false);
                
                //Arrows
                ArrowDown.interactable = true;
                
                //tourneyName
                tourneyNameText.text = tourneyName + " B";

                // This uses the same rule with LeagueB as the league shown: LeagueA or LeagueC
                // simulating, or LeagueB complete, disables the switch reached through LeagueA.
                if(LeagueA.GetComponent<LeagueScript>().isSimulating == true || LeagueC.GetComponent<LeagueScript>().isSimulating == true || LeagueB.GetComponent<LeagueScript>().complte == true)
                {
                    LeagueA.GetComponent<LeagueScript>().RealMatchSwitch.GetComponent<Button>().interactable = false;
                }
                else
                {
                    LeagueA.GetComponent<LeagueScript>().RealMatchSwitch.GetComponent<Button>().interactable = true;
                }
            }                          
            ///------------------------------------------------------------------------------------ LEAGUE B

            
        }
        ///------------------------------------------------------------------------------------ DIRECTION = 1



        
        ///DIRECTION = 0 ====================================================================== DIRECTION = 0
        if(direction == 0)
        {

            ///LEAGUE B ============================================================================== LEAGUE B
            if(CurrentLeague == 1)
            {
                // Index 2 is the bottom end, so ArrowDown is disabled below. Only the direction 1
                // path leaving index 2 enables it again.
                CurrentLeague = 2;

                LeagueA.GetComponent<Image>().enabled = false;
                LeagueA.transform.GetChild(0).gameObject.SetActive(false);
                LeagueA.transform.GetChild(1).gameObject.SetActive(false);
                LeagueA.transform.GetChild(2).gameObject.SetActive(false);

                LeagueB.GetComponent<Image>().enabled = false;
                LeagueB.transform.GetChild(0).gameObject.SetActive(false);
                LeagueB.transform.GetChild(1).gameObject.SetActive(false);
                LeagueB.transform.GetChild(2).gameObject.SetActive(false);                

                // Only LeagueC's Image and children are turned on, so the title suffix set below
                // is " C" to match the new index 2.
                LeagueC.GetComponent<Image>().enabled = true;
                LeagueC.transform.GetChild(0).gameObject.SetActive(true);
                LeagueC.transform.GetChild(1).gameObject.SetActive(true);
                LeagueC.transform.GetChild(2).gameObject.SetActive(true);
                
                //Arrows
                ArrowDown.interactable = false;
                
                //tourneyName
                tourneyNameText.text = tourneyName + " C";

                // The switch is disabled when LeagueA or LeagueB is simulating or LeagueC has
                // complte set, and it is enabled otherwise.
                if(LeagueA.GetComponent<LeagueScript>().isSimulating == true || LeagueB.GetComponent<LeagueScript>().isSimulating == true || LeagueC.GetComponent<LeagueScript>().complte == true)
                {
                    LeagueA.GetComponent<LeagueScript>().RealMatchSwitch.GetComponent<Button>().interactable = false;
                }
                else
                {
                    LeagueA.GetComponent<LeagueScript>().RealMatchSwitch.GetComponent<Button>().interactable = true;
                }
            
            }
            ///-------------------------------------------------------------------------------------- LEAGUE B



            ///LEAGUE A ========================================================================================= LEAGUE A
            else if(CurrentLeague == 0)
            {
                // Leaving the top end makes ArrowUp usable again. ArrowDown is not touched on this
                // path.
                CurrentLeague = 1;            

                LeagueA.GetComponent<Image>().enabled = false;
                LeagueA.transform.GetChild(0).gameObject.SetActive(false);
                LeagueA.transform.GetChild(1).gameObject.SetActive(false);
                LeagueA.transform.GetChild(2).gameObject.SetActive(false);

                LeagueB.GetComponent<Image>().enabled = true;
                LeagueB.transform.GetChild(0).gameObject.SetActive(true);
                LeagueB.transform.GetChild(1).gameObject.SetActive(true);
                LeagueB.transform.GetChild(2).gameObject.SetActive(true);

                LeagueC.GetComponent<Image>().enabled = false;
                LeagueC.transform.GetChild(0).gameObject.SetActive(false);
                LeagueC.transform.GetChild(1).gameObject.SetActive(false);
                LeagueC.transform.GetChild(2).gameObject.SetActive(false);

                //Arrows
                ArrowUp.interactable = true;
                
                //tourneyName
                tourneyNameText.text = tourneyName + " B";

                // This is the same test as the direction 1 step into index 1, so LeagueB gets the
                // same switch state whichever arrow reached it.
                if(LeagueA.GetComponent<LeagueScript>().isSimulating == true || LeagueC.GetComponent<LeagueScript>().isSimulating == true || LeagueB.GetComponent<LeagueScript>().complte == true)
                {
                    LeagueA.GetComponent<LeagueScript>().RealMatchSwitch.GetComponent<Button>().interactable = false;
                }
                else
                {
                    LeagueA.GetComponent<LeagueScript>().RealMatchSwitch.GetComponent<Button>().interactable = true;
                }                
            }
            ///---------------------------------------------------------------------------------------- LEAGUE A
                        
        }
        ///-------------------------------------------------------------------------------------- DIRECTION = 0       
    }

}
