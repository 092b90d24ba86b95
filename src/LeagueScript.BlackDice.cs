/*
 * Fills a league's team slots with randomly drawn nations through a routine whose integer argument
 * picks one of three stages. Stage 0 checks the nation count, resets the counter d and sets every
 * slot in Teams to the placeholder NationBack. In game modes 0 and 2, stage 0 also locks four
 * sibling buttons and starts the draw. Stage 1 draws one nation, stores it at Teams[d] and
 * schedules BD1 after InvokeTimeDices seconds; when the Simulation's Duplicates flag is set, it
 * skips a nation already placed. d, Teams and teamsInt are the state shared between calls. Once d
 * reaches teamsInt, stage 2 cancels the pending BD1, copies each drawn nation's name and image
 * into the matching TeamObjects entry and unlocks the buttons.
 */
using UnityEngine;

using UnityEngine.UI;
using TMPro;
using System.Linq;
using System;

public partial class LeagueScript : MonoBehaviour
{
    /// <summary>
    /// f selects the stage: 0 prepares the slots, 1 performs one draw and 2 shows the result, while
    /// any other value does nothing. The stages are separate ifs, so stage 0 reaches stage 1 by
    /// recursion while this frame's f stays 0 and the later ifs are skipped. Teams and TeamObjects
    /// must have at least teamsInt entries, because every loop and block indexes them up to
    /// teamsInt - 1.
    /// </summary>
    public void BlackDice(int f)
    {
        // Preparation stage, which resets the shared state before any draw.
        if (f == 0)
        {

            // The count matters only when Duplicates is set, because stage 1 then rejects a nation
            // already in Teams. With Duplicates off the draw never rejects a pick, so the OR lets
            // preparation go ahead whatever totalTeams holds.
            if(canvas.GetComponent<NationSelecetion>().totalTeams >= teamsInt || !simObject.GetComponent<Simulation>().Duplicates)
            {
                // d is both the number of filled slots and the index of the next free one, so it
                // must be zero before the first draw writes Teams[0].
                d = 0;
                this.Reset();

                // Every slot starts as NationBack, so the repeat check in stage 1 compares against
                // the placeholder instead of nations left over from an earlier draw. A slot keeps
                // the placeholder until d reaches it.
                for(int i = 0; i < teamsInt; i++)
                { 
                    Teams[i] = NationBack;
                }
                // Only game modes 0 and 2 lock the buttons and start the draw here; in any other
                // mode the slots are reset but this method begins no draw.
                if(GameModeDivision == 0 || GameModeDivision == 2)
                {
                    // The buttons at sibling indices 1 to 4 stay non-interactable until stage 2
                    // turns them back on, so they cannot be clicked while slots are still being
                    // filled.
                    this.gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = false;
                    this.gameObject.transform.parent.GetChild(2).GetComponent<Button>().interactable = false;
                    this.gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = false;
                    this.gameObject.transform.parent.GetChild(4).GetComponent<Button>().interactable = false;   
                    // Starts the first draw at once; each later step comes from the BD1 that every
                    // stage 1 call schedules.
                    BlackDice(1);
                }
            }else
            {
                // On this path Teams, d and the buttons are left exactly as they were.
                Debug.Log("Not enough teams");  
            }
        }

        // One draw per call; progress is kept only in d and Teams, so each call continues where
        // the previous one stopped.
        if(f == 1)
        {
            // With Duplicates set, a nation already in a slot is skipped and BD1 is scheduled
            // again, so each filled slot ends up holding a different nation.
            if(simObject.GetComponent<Simulation>().Duplicates)
            {
                // The integer overload of UnityEngine.Random.Range excludes its maximum, so ID
                // runs from 0 to Nations.Count - 1. An empty Nations list gives Range(0, 0) = 0,
                // and the indexing below then throws, so the list must be non-empty.
                int ID = UnityEngine.Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count); 

                // Only the even sizes 2 to 20 have a block, and the blocks differ only in how many
                // slots the repeat check covers. For any other teamsInt this branch neither writes
                // a slot nor schedules BD1.
                if(teamsInt == 2)
                {
                    // The check covers all teamsInt slots, including those still holding
                    // NationBack from stage 0, not just the first d filled ones.
                    if(canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[0]  || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[1] )
                    {
                        
                        // A repeat leaves d and Teams unchanged and only schedules another attempt
                        // after InvokeTimeDices seconds.
                        Invoke("BD1", InvokeTimeDices);   
                    }else
                    {
                        // Guards the write so that a call arriving after the last slot is filled
                        // cannot index Teams past teamsInt - 1.
                        if(d < teamsInt)
                        {
                            Teams[d] = canvas.GetComponent<NationSelecetion>().Nations[ID];   
                            // Advancing d moves the next write to the following slot and counts
                            // this one as filled.
                            d += 1; 
                            // The next attempt is scheduled even when this pick fills the last
                            // slot; stage 2 cancels it straight away.
                            Invoke("BD1", InvokeTimeDices);    
                        }
                    }

                    // Example with teamsInt 4: a new nation with d at 3 is stored in Teams[3] and
                    // d becomes 4. Stage 2 then runs within this same call, before the BD1 just
                    // scheduled can fire.
                    if(d == teamsInt)
                    {
                        BlackDice(2);
                    }
                }   

                // Same steps as the two-team block, with the repeat check widened to four slots;
                // the blocks below widen it by two slots each.
                if(teamsInt == 4)
                {
                    if(canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[0]  || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[3]  )
                    {
                        
                        Invoke("BD1", InvokeTimeDices);   
                    }else
                    {
                        if(d < teamsInt)
                        {
                            Teams[d] = canvas.GetComponent<NationSelecetion>().Nations[ID];   
                            d += 1; 
                            Invoke("BD1", InvokeTimeDices);    
                        }
                    }

                    if(d == teamsInt)
                    {
                        BlackDice(2);
                    }
                }   

                if(teamsInt == 6)
                {
                    if(canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[0]  
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[1] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[2] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[3] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[4] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[5]  )
                    {
                        
                        Invoke("BD1", InvokeTimeDices);   
                    }else
                    {
                        if(d < teamsInt)
                        {
                            Teams[d] = canvas.GetComponent<NationSelecetion>().Nations[ID];   
                            d += 1; 
                            Invoke("BD1", InvokeTimeDices);    
                        }
                    }

                    if(d == teamsInt)
                    {
                        BlackDice(2);
                    }
                } 

                if(teamsInt == 8)
                {
                    if(canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[0]  
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[1] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[2] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[3] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[4] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[5]
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[6] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[7]  )
                    {
                        
                        Invoke("BD1", InvokeTimeDices);   
                    }else
                    {
                        if(d < teamsInt)
                        {
                            Teams[d] = canvas.GetComponent<NationSelecetion>().Nations[ID];   
                            d += 1; 
                            Invoke("BD1", InvokeTimeDices);    
                        }
                    }

                    if(d == teamsInt)
                    {
                        BlackDice(2);
                    }
                } 

                if(teamsInt == 10)
                {
                    if(canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[0]  
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[1] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[2] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[3] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[4] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[5]
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[6] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[7]
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[8] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[9] )
                    {
                        
                        Invoke("BD1", InvokeTimeDices);   
                    }else
                    {
                        if(d < teamsInt) 
                        {
                            Teams[d] = canvas.GetComponent<NationSelecetion>().Nations[ID];   
                            d += 1; 
                            Invoke("BD1", InvokeTimeDices);    
                        }
                    }

                    if(d == teamsInt)
                    {
                        BlackDice(2);
                    }
                }  

                if(teamsInt == 12)
                {
                    if(canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[0]  
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[1] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[2] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[3] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[4] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[5]
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[6] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[7]
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[8] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[9]  
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[10] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[11])
                    {
                        
                        Invoke("BD1", InvokeTimeDices);   
                    }
                    else
                    {
                        if(d < teamsInt)
                        {
                            Teams[d] = canvas.GetComponent<NationSelecetion>().Nations[ID];   
                            d += 1; 
                            Invoke("BD1", InvokeTimeDices);    
                        }
                    }

                    if(d == teamsInt)
                    {
                        BlackDice(2);
                    }

                }

                if(teamsInt == 14)
                {
                    if(canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[0]  
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[1] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[2] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[3] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[4] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[5]
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[6] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[7]
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[8] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[9]  
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[10] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[11]
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[12] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[13] )
                    {
                        
                        Invoke("BD1", InvokeTimeDices);   
                    }
                    else
                    {
                        if(d < teamsInt)
                        {
                            Teams[d] = canvas.GetComponent<NationSelecetion>().Nations[ID];   
                            d += 1; 
                            Invoke("BD1", InvokeTimeDices);    
                        }
                    }

                    if(d == teamsInt)
                    {
                        BlackDice(2);
                    }
                    
                }

                if(teamsInt == 16)
                {
                    if(canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[0]  
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[1] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[2] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[3] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[4] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[5]
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[6] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[7]
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[8] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[9]  
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[10] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[11]
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[12] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[13]
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[14] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[15] )
                    {
                        
                        Invoke("BD1", InvokeTimeDices);   
                    }
                    else
                    {
                        if(d < teamsInt)
                        {
                            Teams[d] = canvas.GetComponent<NationSelecetion>().Nations[ID];   
                            d += 1; 
                            Invoke("BD1", InvokeTimeDices);    
                        }
                    }

                    if(d == teamsInt)
                    {
                        BlackDice(2);
                    }
                    
                }

                if(teamsInt == 18)
                {
                    if(canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[0]  
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[1] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[2] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[3] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[4] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[5]
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[6] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[7]
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[8] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[9]  
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[10] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[11]
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[12] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[13]
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[14] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[15] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[16] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[17] )
                    {
                        
                        Invoke("BD1", InvokeTimeDices);   
                    }
                    else
                    {
                        if(d < teamsInt)
                        {
                            Teams[d] = canvas.GetComponent<NationSelecetion>().Nations[ID];   
                            d += 1; 
                            Invoke("BD1", InvokeTimeDices);    
                        }
                    }

                    if(d == teamsInt)
                    {
                        BlackDice(2);
                    }
                    
                }

                if(teamsInt == 20)
                {
                    if(canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[0]  
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[1] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[2] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[3] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[4] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[5]
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[6] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[7]
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[8] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[9]  
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[10] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[11]
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[12] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[13]
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[14] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[15] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[16] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[17]
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[18] 
                    || canvas.GetComponent<NationSelecetion>().Nations[ID] == Teams[19] )
                    {
                        
                        Invoke("BD1", InvokeTimeDices);   
                    }
                    else
                    {
                        if(d < teamsInt)
                        {
                            Teams[d] = canvas.GetComponent<NationSelecetion>().Nations[ID];   
                            d += 1; 
                            Invoke("BD1", InvokeTimeDices);    
                        }
                    }

                    if(d == teamsInt)
                    {
                        BlackDice(2);
                    }
                    
                }
            }

            // Without Duplicates, each call fills the next slot with whatever nation is drawn, so
            // one nation can occupy several slots and every teamsInt value is handled.
            if(!simObject.GetComponent<Simulation>().Duplicates)
            {

                // Same index range and the same non-empty requirement on Nations as in the
                // Duplicates branch.
                int ID = UnityEngine.Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);  
                if(d < teamsInt)
                {
                    Teams[d] = canvas.GetComponent<NationSelecetion>().Nations[ID];   
                    d += 1; 
                    Invoke("BD1", InvokeTimeDices);    
                }
                // As in the other branch, the call that fills the last slot moves straight on to
                // stage 2.
                if(d == teamsInt)
                {
                    BlackDice(2);
                }
            }
        }

        // Stage 2 runs once all teamsInt slots hold a drawn nation. It copies data from each
        // Teams[i] to TeamObjects[i] using fixed child indices on both objects.
        if(f == 2)
        {
            // The pick that fills the last slot has already scheduled another draw, which is no
            // longer needed once every slot is filled.
            CancelInvoke("BD1");
            for(int i = 0; i < teamsInt; i++)
            {
                // Calls NationScript.Start on each drawn nation as a plain method call, before
                // that nation's text and sprite are copied below.
                Teams[i].GetComponent<NationScript>().Start();
                // The name comes from the TextMeshProUGUI on the nation's child 0 and goes to the
                // TextMeshProUGUI on the slot's child 0.
                TeamObjects[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = Teams[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text; 

                // Both branches set the image under the slot's label to 15 by 15, so Ratio does
                // not change the resulting size.
                if(Teams[i].GetComponent<NationScript>().Ratio == 1)
                {
                    TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15,15);     
                }
                else
                {
                    TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15,15);
                }

                // The sprite comes from the Image on the nation's child 1 and goes to the Image
                // nested under the slot's label.
                TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<Image>().sprite = Teams[i].transform.GetChild(1).GetComponent<Image>().sprite; 
            }

            // Mirrors stage 0: the same game modes and the same four sibling buttons, made
            // interactable again once the drawn teams are shown.
            if(GameModeDivision == 0 || GameModeDivision == 2)
            {
                this.gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = true;
                this.gameObject.transform.parent.GetChild(2).GetComponent<Button>().interactable = true;
                this.gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = true;   
                this.gameObject.transform.parent.GetChild(4).GetComponent<Button>().interactable = true;
            }
            
        }

        
    }
}
