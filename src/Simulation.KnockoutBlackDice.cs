/*
 * Draws nations at random into the team slots of the current elimination round, one slot per
 * delayed call, then hands the filled round to UpdateTeamsElimination. ElimniationStage picks the
 * round: 1 fills KnockoutStageTeams, 2 QuarterFinalTeams, 3 SemiFinalTeams, and 4 fills ThirdTeams
 * and then FinalTeams. Each round runs the same three steps, kept in the shared field f: reset and
 * lock the GS4 buttons, roll one slot at a time, then unlock the buttons and update. The field d
 * counts filled slots and carries over between calls, which Unity's Invoke schedules after
 * InvokeTimeDices seconds. When Duplicates is true a roll that matches a nation already in the
 * round is thrown away and rolled again.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public partial class Simulation : MonoBehaviour
{
    /// <summary>
    /// Re-entered by name through Invoke, so f and d must keep their values between calls; each
    /// call does at most one roll, so a round of n slots takes n rolls plus one extra tick before
    /// step 2.
    /// </summary>
    public void BlackDiceElimination(){
        //elimination Ronds - Knockout 
        if(ElimniationStage == 1){
            if(f == 0){     //Reset teams details
                // With Duplicates true every slot needs a different nation, so totalTeams must
                // reach the slot count; with Duplicates false the check is skipped and any count
                // passes.
                if(canvas.GetComponent<NationSelecetion>().totalTeams >= KnockoutStageTeams.Length || Duplicates == false){
                    d = 0;
                    // Filling with NationTemplate clears the previous draw, so its nations are not
                    // matched as repeats by the duplicate check below.
                    for(int i = 0; i < KnockoutStageTeams.Length; i ++){
                        KnockoutStageTeams[i] = NationTemplate;
                    }
                    // The four GS4 buttons stay locked while the rolls run and are unlocked again
                    // only in step 2.
                    GS4.transform.GetChild(1).GetComponent<Button>().interactable = false; // Back Step
                    GS4.transform.GetChild(2).GetComponent<Button>().interactable = false; // Continue Step
                    GS4.transform.GetChild(7).GetComponent<Button>().interactable = false; // nations selection
                    GS4.transform.GetChild(8).GetComponent<Button>().interactable = false; //  # of teams
                    f = 1;
                    // Calling straight back in step 1 makes the first roll happen now instead of
                    // after the Invoke delay.
                    BlackDiceElimination();
                }
                else{
                    // On this path f stays 0 and the buttons are left as they were, so calling
                    // again simply repeats the check.
                    Debug.Log("Not enough teams");
                }
            }

            else if(f == 1){ //Dices
                // when Duplicates is set, a nation already drawn this round is rolled again
                if(Duplicates == true){
                    // Unity's integer Random.Range excludes its upper bound, so i lies between 0
                    // and Nations.Count minus 1.
                    int i = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
                    // The comparison reads slots 0 to 15 by hand, so KnockoutStageTeams needs at
                    // least 16 entries; unfilled slots still hold NationTemplate.
                    if(canvas.GetComponent<NationSelecetion>().Nations[i] == KnockoutStageTeams[0] || canvas.GetComponent<NationSelecetion>().Nations[i] == KnockoutStageTeams[1] || canvas.GetComponent<NationSelecetion>().Nations[i] == KnockoutStageTeams[2] || canvas.GetComponent<NationSelecetion>().Nations[i] == KnockoutStageTeams[3] || 
                        canvas.GetComponent<NationSelecetion>().Nations[i] == KnockoutStageTeams[4] || canvas.GetComponent<NationSelecetion>().Nations[i] == KnockoutStageTeams[5] || canvas.GetComponent<NationSelecetion>().Nations[i] == KnockoutStageTeams[6] || canvas.GetComponent<NationSelecetion>().Nations[i] == KnockoutStageTeams[7] || 
                        canvas.GetComponent<NationSelecetion>().Nations[i] == KnockoutStageTeams[8] || canvas.GetComponent<NationSelecetion>().Nations[i] == KnockoutStageTeams[9] || canvas.GetComponent<NationSelecetion>().Nations[i] == KnockoutStageTeams[10] || canvas.GetComponent<NationSelecetion>().Nations[i] == KnockoutStageTeams[11] || 
                        canvas.GetComponent<NationSelecetion>().Nations[i] == KnockoutStageTeams[12] || canvas.GetComponent<NationSelecetion>().Nations[i] == KnockoutStageTeams[13] || canvas.GetComponent<NationSelecetion>().Nations[i] == KnockoutStageTeams[14] || canvas.GetComponent<NationSelecetion>().Nations[i] == KnockoutStageTeams[15])
                    {
                        // A repeat rolled after the last slot is filled still ends the draw;
                        // without this test a full array with repeat rolls would keep rescheduling
                        // without ever reaching step 2.
                        if(d == KnockoutStageTeams.Length) f = 2;
                        // A rejected roll leaves d unchanged, so the same slot is tried again on
                        // the next tick.
                        Invoke("BlackDiceElimination", InvokeTimeDices);
                    }

                    else if (d < KnockoutStageTeams.Length){
                        // d is both the slot to fill and the count of slots filled so far.
                        KnockoutStageTeams[d] = canvas.GetComponent<NationSelecetion>().Nations[i];
                        d ++;
                        Invoke("BlackDiceElimination", InvokeTimeDices);
                    }
                    else if(d == KnockoutStageTeams.Length){
                        // Reached one tick after the last slot was filled; the roll made on this
                        // tick is not used.
                        f = 2;
                        Invoke("BlackDiceElimination", InvokeTimeDices);
                    }
                }

                // otherwise any nation may be drawn
                if(Duplicates == false){
                    // No comparison is made here, so the same nation can fill several slots.
                    int i = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
                    if(d < KnockoutStageTeams.Length){
                        KnockoutStageTeams[d] = canvas.GetComponent<NationSelecetion>().Nations[i];
                        d ++;
                        Invoke("BlackDiceElimination", InvokeTimeDices);
                    }
                    else if(d == KnockoutStageTeams.Length){
                        f = 2;
                        Invoke("BlackDiceElimination", InvokeTimeDices);
                    }
                }
            }

            else if(f == 2){ // Updates the teams of the round and its name
                // Step 2 does not set f back to 0, so calling again while f is 2 repeats this
                // unlock and update instead of starting a new draw.
                GS4.transform.GetChild(1).GetComponent<Button>().interactable = true; // Back Step
                GS4.transform.GetChild(2).GetComponent<Button>().interactable = true; // Continue Step
                GS4.transform.GetChild(7).GetComponent<Button>().interactable = true; // nations selection
                GS4.transform.GetChild(8).GetComponent<Button>().interactable = true; //  # of teams
                // Runs once the array holds the drawn nations for this round.
                UpdateTeamsElimination();
            }
        } // End of Knock Out Stage

        
        //elimination Ronds - Quarter Finalsi
        if(ElimniationStage == 2){
            if(f == 0){     //Reset teams details
                // Same guard as the knockout round, measured against the quarter-final slot count.
                if(canvas.GetComponent<NationSelecetion>().totalTeams >= QuarterFinalTeams.Length || Duplicates == false){
                    d = 0;
                    for(int i = 0; i < QuarterFinalTeams.Length; i ++){
                        QuarterFinalTeams[i] = NationTemplate;
                    }
                    GS4.transform.GetChild(1).GetComponent<Button>().interactable = false; // Back Step
                    GS4.transform.GetChild(2).GetComponent<Button>().interactable = false; // Continue Step
                    GS4.transform.GetChild(7).GetComponent<Button>().interactable = false; // nations selection
                    GS4.transform.GetChild(8).GetComponent<Button>().interactable = false; //  # of teams
                    f = 1;
                    BlackDiceElimination();
                }
                else{
                    Debug.Log("Not enough teams");
                }
            }
            
            else if(f == 1){ //Dices
                // when Duplicates is set, a nation already drawn this round is rolled again
                if(Duplicates == true){
                    int i = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
                    // Slots 0 to 7 are read by hand, so QuarterFinalTeams needs at least 8
                    // entries.
                    if(canvas.GetComponent<NationSelecetion>().Nations[i] == QuarterFinalTeams[0] || canvas.GetComponent<NationSelecetion>().Nations[i] == QuarterFinalTeams[1] || canvas.GetComponent<NationSelecetion>().Nations[i] == QuarterFinalTeams[2] || canvas.GetComponent<NationSelecetion>().Nations[i] == QuarterFinalTeams[3] || 
                        canvas.GetComponent<NationSelecetion>().Nations[i] == QuarterFinalTeams[4] || canvas.GetComponent<NationSelecetion>().Nations[i] == QuarterFinalTeams[5] || canvas.GetComponent<NationSelecetion>().Nations[i] == QuarterFinalTeams[6] || canvas.GetComponent<NationSelecetion>().Nations[i] == QuarterFinalTeams[7])
                    {
                        // As in the knockout round, a repeat rolled after the array is full still
                        // moves the draw to step 2.
                        if(d == QuarterFinalTeams.Length) f = 2;
                        Invoke("BlackDiceElimination", InvokeTimeDices);
                    }

                    else if (d < QuarterFinalTeams.Length){
                        QuarterFinalTeams[d] = canvas.GetComponent<NationSelecetion>().Nations[i];
                        d ++;
                        Invoke("BlackDiceElimination", InvokeTimeDices);
                    }
                    else if(d == QuarterFinalTeams.Length){
                        f = 2;
                        Invoke("BlackDiceElimination", InvokeTimeDices);
                    }
                }

                // otherwise any nation may be drawn
                if(Duplicates == false){
                    // The roll without the repeat check fills the next slot directly.
                    int i = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
                    if(d < QuarterFinalTeams.Length){
                        QuarterFinalTeams[d] = canvas.GetComponent<NationSelecetion>().Nations[i];
                        d ++;
                        Invoke("BlackDiceElimination", InvokeTimeDices);
                    }
                    else if(d == QuarterFinalTeams.Length){
                        f = 2;
                        Invoke("BlackDiceElimination", InvokeTimeDices);
                    }
                }
            }

            else if(f == 2){ // Updates the teams of the round and its name
                GS4.transform.GetChild(1).GetComponent<Button>().interactable = true; // Back Step
                GS4.transform.GetChild(2).GetComponent<Button>().interactable = true; // Continue Step
                GS4.transform.GetChild(7).GetComponent<Button>().interactable = true; // nations selection
                GS4.transform.GetChild(8).GetComponent<Button>().interactable = true; //  # of teams
                UpdateTeamsElimination();
            }
        } // End of QuarterFinals

        
        //elimination Ronds - SemiFInals
        if(ElimniationStage == 3){
            if(f == 0){     //Reset teams details
                // Same guard, measured against the semi-final slot count.
                if(canvas.GetComponent<NationSelecetion>().totalTeams >= SemiFinalTeams.Length || Duplicates == false){
                    d = 0;
                    for(int i = 0; i < SemiFinalTeams.Length; i ++){
                        SemiFinalTeams[i] = NationTemplate;
                    }
                    GS4.transform.GetChild(1).GetComponent<Button>().interactable = false; // Back Step
                    GS4.transform.GetChild(2).GetComponent<Button>().interactable = false; // Continue Step
                    GS4.transform.GetChild(7).GetComponent<Button>().interactable = false; // nations selection
                    GS4.transform.GetChild(8).GetComponent<Button>().interactable = false; //  # of teams
                    f = 1;
                    BlackDiceElimination();
                }
                else{
                    Debug.Log("Not enough teams");
                }
            }
            
            else if(f == 1){ //Dices
                // when Duplicates is set, a nation already drawn this round is rolled again
                if(Duplicates == true){
                    int i = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
                    // Slots 0 to 3 are read by hand. With 4 slots, rolling A, A, B, C, D fills
                    // slot 0, rejects the second A, fills slots 1 to 3 with d reaching 4, and the
                    // next tick sets f to 2.
                    if(canvas.GetComponent<NationSelecetion>().Nations[i] == SemiFinalTeams[0] || canvas.GetComponent<NationSelecetion>().Nations[i] == SemiFinalTeams[1] || canvas.GetComponent<NationSelecetion>().Nations[i] == SemiFinalTeams[2] || canvas.GetComponent<NationSelecetion>().Nations[i] == SemiFinalTeams[3])
                    {
                        if(d == SemiFinalTeams.Length) f = 2;
                        Invoke("BlackDiceElimination", InvokeTimeDices);
                    }

                    else if (d < SemiFinalTeams.Length){
                        SemiFinalTeams[d] = canvas.GetComponent<NationSelecetion>().Nations[i];
                        d ++;
                        Invoke("BlackDiceElimination", InvokeTimeDices);
                    }
                    else if(d == SemiFinalTeams.Length){
                        f = 2;
                        Invoke("BlackDiceElimination", InvokeTimeDices);
                    }
                }

                // otherwise any nation may be drawn
                if(Duplicates == false){
                    // Without the repeat check, 4 rolls fill the 4 slots whatever they return.
                    int i = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
                    if(d < SemiFinalTeams.Length){
                        SemiFinalTeams[d] = canvas.GetComponent<NationSelecetion>().Nations[i];
                        d ++;
                        Invoke("BlackDiceElimination", InvokeTimeDices);
                    }
                    else if(d == SemiFinalTeams.Length){
                        f = 2;
                        Invoke("BlackDiceElimination", InvokeTimeDices);
                    }
                }
            }

            else if(f == 2){ // Updates the teams of the round and its name
                // Buttons unlock only here, after all semi-final slots are filled.
                GS4.transform.GetChild(1).GetComponent<Button>().interactable = true; // Back Step
                GS4.transform.GetChild(2).GetComponent<Button>().interactable = true; // Continue Step
                GS4.transform.GetChild(7).GetComponent<Button>().interactable = true; // nations selection
                GS4.transform.GetChild(8).GetComponent<Button>().interactable = true; //  # of teams
                UpdateTeamsElimination();
            }
        } // End of SemiFinals

        //elimination Ronds - Final
        if(ElimniationStage == 4){
            if(f == 0){     //Reset teams details
                // The final round draws into two arrays, so their combined length is the slot
                // count for the guard.
                if(canvas.GetComponent<NationSelecetion>().totalTeams >= FinalTeams.Length + ThirdTeams.Length || Duplicates == false){
                    d = 0;
                    // The loop is bounded by FinalTeams.Length but also writes ThirdTeams, so
                    // ThirdTeams needs at least as many slots as FinalTeams.
                    for(int i = 0; i < FinalTeams.Length; i ++){
                        FinalTeams[i] = NationTemplate;
                        ThirdTeams[i] = NationTemplate;
                    }
                    // Same button lock as the earlier rounds.
                    GS4.transform.GetChild(1).GetComponent<Button>().interactable = false; // Back Step
                    GS4.transform.GetChild(2).GetComponent<Button>().interactable = false; // Continue Step
                    GS4.transform.GetChild(7).GetComponent<Button>().interactable = false; // nations selection
                    GS4.transform.GetChild(8).GetComponent<Button>().interactable = false; //  # of teams
                    f = 1;
                    BlackDiceElimination();
                }
                else{
                    Debug.Log("Not enough teams");
                }
            }
            
            else if(f == 1){ //Dices
                // when Duplicates is set, a nation already drawn this round is rolled again
                if(Duplicates == true){
                    int i = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
                    // A roll is a repeat if it matches the first two slots of either array.
                    if(canvas.GetComponent<NationSelecetion>().Nations[i] == FinalTeams[0] || canvas.GetComponent<NationSelecetion>().Nations[i] == FinalTeams[1] || canvas.GetComponent<NationSelecetion>().Nations[i] == ThirdTeams[0] || canvas.GetComponent<NationSelecetion>().Nations[i] == ThirdTeams[1])
                    {
                        // Completion here is measured against both arrays together, so d runs to
                        // their summed length.
                        if(d == FinalTeams.Length + ThirdTeams.Length) f = 2;
                        Invoke("BlackDiceElimination", InvokeTimeDices);
                    }

                    else if (d < FinalTeams.Length + ThirdTeams.Length){
                        // The first FinalTeams.Length draws go to ThirdTeams; with two slots in
                        // each, d of 0 and 1 fill ThirdTeams[0] and [1].
                        if(d < FinalTeams.Length){
                            ThirdTeams[d] = canvas.GetComponent<NationSelecetion>().Nations[i];
                        }
                        else{
                            // The offset is the count of ThirdTeams slots filled first; d of 2
                            // and 3 map onto FinalTeams[0] and [1].
                            FinalTeams[d - FinalTeams.Length] = canvas.GetComponent<NationSelecetion>().Nations[i];
                        }
                        d ++;
                        Invoke("BlackDiceElimination", InvokeTimeDices);
                    }
                    else if(d == FinalTeams.Length + ThirdTeams.Length){
                        // Reached one tick after the fourth slot is filled when both arrays hold
                        // two.
                        f = 2;
                        Invoke("BlackDiceElimination", InvokeTimeDices);
                    }
                }

                // otherwise any nation may be drawn
                if(Duplicates == false){
                    int i = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
                    // Same ThirdTeams-then-FinalTeams order as above, without rejecting repeats.
                    if(d < FinalTeams.Length + ThirdTeams.Length){
                        if(d < FinalTeams.Length){
                            ThirdTeams[d] = canvas.GetComponent<NationSelecetion>().Nations[i];
                        }
                        else{
                            // Same offset as the branch with the repeat check: d minus
                            // FinalTeams.Length picks the FinalTeams slot.
                            FinalTeams[d - FinalTeams.Length] = canvas.GetComponent<NationSelecetion>().Nations[i];
                        }
                        d ++;
                        Invoke("BlackDiceElimination", InvokeTimeDices);
                    }
                    else if(d == FinalTeams.Length + ThirdTeams.Length){
                        // Both arrays are full, so the next tick runs step 2.
                        f = 2;
                        Invoke("BlackDiceElimination", InvokeTimeDices);
                    }
                }
            }

            else if(f == 2){ // Updates the teams of the round and its name
                // Unlocks the buttons for the final round once both arrays hold their drawn
                // nations.
                GS4.transform.GetChild(1).GetComponent<Button>().interactable = true; // Back Step
                GS4.transform.GetChild(2).GetComponent<Button>().interactable = true; // Continue Step
                GS4.transform.GetChild(7).GetComponent<Button>().interactable = true; // nations selection
                GS4.transform.GetChild(8).GetComponent<Button>().interactable = true; //  # of teams
                // Called with ThirdTeams and FinalTeams both filled.
                UpdateTeamsElimination();
            }
        } // End of Finals
    } //End of BlackDiceElimination()
} // End of Simulation
