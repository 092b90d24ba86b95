/*
 * Fills the 32 slots of an eight-group stage (GS8GroupStageA to GS8GroupStageH, four Teams entries
 * each) by drawing random nations from NationSelecetion.Nations and keeping only those whose
 * NationLevel is at least GoldenTeamInt. GoldenDiceGS8 makes one draw per call and then schedules
 * itself again with Invoke after InvokeTime seconds. Between calls, the fields group (0 to 7,
 * which stage object) and team (0 to 3, which slot) hold the cursor, so nothing else should change
 * them during a draw. With Duplicates false every slot is filled this way; with Duplicates true,
 * nations already placed are refused and BlackDiceGS8 takes over once goldenTeams nations are in.
 * When group reaches 8, UpdateTeamsGS8 is called, four buttons under GS8 are made interactable and
 * isSearchingTeams is cleared.
 */
using System.Linq;
using System;
using UnityEngine.UI;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
public partial class Simulation : MonoBehaviour {
	/// <summary>
	/// Makes one attempt and returns nothing. All progress lives in team, group and the Teams
	/// arrays of the eight stage objects. Each call either rejects the drawn nation and reschedules
	/// itself with the cursor unchanged, or writes the nation into the current slot, moves the
	/// cursor and schedules the next call. The next call is GoldenDiceGS8 or, in the Duplicates
	/// path, possibly BlackDiceGS8. Start it once with team and group at the first slot to fill;
	/// starting from 0 and 0 draws the whole stage. From then on it drives itself until group
	/// reaches 8 or control is handed over.
	/// </summary>
	public void GoldenDiceGS8() {
		// Set on every call, including each rejected retry. It is cleared only in the final block
		// when group equals 8. If the Duplicates path hands over to BlackDiceGS8 before that, this
		// method leaves the flag true.
		isSearchingTeams = true;
		// UnityEngine.Random.Range with int arguments excludes the upper bound, so the index runs
		// from 0 to Nations.Count - 1; with 20 nations it is 0 to 19. Nations must not be empty,
		// or the indexing below fails. A fresh index is drawn on every call, so a nation just
		// rejected can come up again straight away.
		int randomTeam = UnityEngine.Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
		// In this path the level threshold is the only test, so one nation can be placed in
		// several slots. All 32 slots end up holding nations at or above GoldenTeamInt, and there
		// is no hand-over to BlackDiceGS8.
		if (Duplicates == false) {
			// group chooses the stage object that receives the nation: 0 is GS8GroupStageA and so
			// on up to 7 for GS8GroupStageH. For any other value no case matches, nothing is
			// written and no further Invoke is scheduled here, so the chain stops; the group == 8
			// check after the switch still runs.
			switch (group) {
				// Group A holds overall slots 0 to 3, counting an overall slot as group * 4 +
				// team.
				case 0: {
					// Rejects a nation whose NationLevel is below GoldenTeamInt; a level equal to
					// the threshold is accepted. Example: with GoldenTeamInt 3, levels 3 and
					// higher are kept, and levels 0 to 2 send the draw round again.
					if (canvas.GetComponent<NationSelecetion>().Nations[randomTeam].GetComponent<NationScript>().NationLevel < GoldenTeamInt) {
						// Retry: team and group are left as they are, so the next call redraws for
						// the same slot. If no nation in the list reaches GoldenTeamInt, the
						// method keeps rescheduling itself and the draw never finishes. Invoke
						// finds the method by this name string, so renaming GoldenDiceGS8 means
						// changing every such string in this method.
						Invoke("GoldenDiceGS8", InvokeTime);
					}
					else {
						// Writes the nation into slot team of group A. The assignment replaces
						// whatever the slot held, so the results of an earlier draw are
						// overwritten one slot at a time. Teams needs at least four entries,
						// because indices 0 to 3 are used.
						GS8GroupStageA.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[randomTeam];
						// Slots 0 to 2 move on within the same group. A write at index 3 fills the
						// group's last slot and is handled by the else branch.
						if (team < 3) {
							team++;
							// The next draw is scheduled rather than run in a loop. Each call does
							// a fixed amount of work, and at most one nation is placed per
							// InvokeTime seconds.
							Invoke("GoldenDiceGS8", InvokeTime);
						}
						else if (team == 3) {
							// After the fourth slot the cursor wraps: team goes back to 0 and
							// group moves from 0 (A) to 1 (B), so the next accepted nation lands
							// in overall slot 4.
							team = 0;
							// group counts the groups already completed, so with team at 0 the
							// next write goes to overall slot group * 4.
							group++;
							// Scheduled even when the group just completed is the last one. After
							// the switch, the group == 8 check runs in this same call.
							Invoke("GoldenDiceGS8", InvokeTime);
						}
					}
					// break leaves the switch, and execution continues to the group == 8 check at
					// the bottom of the method.
					break;
				}
				// Group B, overall slots 4 to 7. The logic is the same as for group A and only the
				// target object differs, so any change to one case must be repeated in all eight
				// cases of this path.
				case 1: {
					if (canvas.GetComponent<NationSelecetion>().Nations[randomTeam].GetComponent<NationScript>().NationLevel < GoldenTeamInt) {
						// A retry in group B leaves the slots already written in A and B as they
						// are; only the current slot is drawn again.
						Invoke("GoldenDiceGS8", InvokeTime);
					}
					else {
						// Writes slot team of GS8GroupStageB; with team 2 this is overall slot 1 *
						// 4 + 2 = 6.
						GS8GroupStageB.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[randomTeam];
						if (team < 3) {
							// This method only raises team when it is 0, 1 or 2, so here team
							// stays at most 3.
							team++;
							Invoke("GoldenDiceGS8", InvokeTime);
						}
						else if (team == 3) {
							// Leaving group B after 8 placements. With group at 2, the next
							// accepted nation goes to GS8GroupStageC slot 0, overall slot 8.
							team = 0;
							group++;
							Invoke("GoldenDiceGS8", InvokeTime);
						}
					}
					break;
				}
				// Group C, overall slots 8 to 11.
				case 2: {
					if (canvas.GetComponent<NationSelecetion>().Nations[randomTeam].GetComponent<NationScript>().NationLevel < GoldenTeamInt) {
						Invoke("GoldenDiceGS8", InvokeTime);
					}
					else {
						// With team 1 this writes overall slot 2 * 4 + 1 = 9.
						GS8GroupStageC.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[randomTeam];
						if (team < 3) {
							team++;
							Invoke("GoldenDiceGS8", InvokeTime);
						}
						else if (team == 3) {
							// Group C is complete after 12 placements, and group becomes 3.
							team = 0;
							group++;
							Invoke("GoldenDiceGS8", InvokeTime);
						}
					}
					break;
				}
				// Group D, overall slots 12 to 15.
				case 3: {
					if (canvas.GetComponent<NationSelecetion>().Nations[randomTeam].GetComponent<NationScript>().NationLevel < GoldenTeamInt) {
						Invoke("GoldenDiceGS8", InvokeTime);
					}
					else {
						// With team 3 this fills overall slot 15, the last slot of the first half
						// of the stage.
						GS8GroupStageD.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[randomTeam];
						if (team < 3) {
							team++;
							Invoke("GoldenDiceGS8", InvokeTime);
						}
						else if (team == 3) {
							// 16 slots are filled at this point, and group moves to 4.
							team = 0;
							group++;
							Invoke("GoldenDiceGS8", InvokeTime);
						}
					}
					break;
				}
				// Group E, overall slots 16 to 19.
				case 4: {
					if (canvas.GetComponent<NationSelecetion>().Nations[randomTeam].GetComponent<NationScript>().NationLevel < GoldenTeamInt) {
						Invoke("GoldenDiceGS8", InvokeTime);
					}
					else {
						GS8GroupStageE.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[randomTeam];
						if (team < 3) {
							team++;
							Invoke("GoldenDiceGS8", InvokeTime);
						}
						else if (team == 3) {
							// 20 placements are done, and group becomes 5.
							team = 0;
							group++;
							Invoke("GoldenDiceGS8", InvokeTime);
						}
					}
					break;
				}
				// Group F, overall slots 20 to 23.
				case 5: {
					if (canvas.GetComponent<NationSelecetion>().Nations[randomTeam].GetComponent<NationScript>().NationLevel < GoldenTeamInt) {
						Invoke("GoldenDiceGS8", InvokeTime);
					}
					else {
						GS8GroupStageF.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[randomTeam];
						if (team < 3) {
							team++;
							Invoke("GoldenDiceGS8", InvokeTime);
						}
						else if (team == 3) {
							// 24 placements are done, and group becomes 6.
							team = 0;
							group++;
							Invoke("GoldenDiceGS8", InvokeTime);
						}
					}
					break;
				}
				// Group G, overall slots 24 to 27.
				case 6: {
					if (canvas.GetComponent<NationSelecetion>().Nations[randomTeam].GetComponent<NationScript>().NationLevel < GoldenTeamInt) {
						Invoke("GoldenDiceGS8", InvokeTime);
					}
					else {
						GS8GroupStageG.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[randomTeam];
						if (team < 3) {
							team++;
							Invoke("GoldenDiceGS8", InvokeTime);
						}
						else if (team == 3) {
							// 28 placements are done, and group becomes 7, the last group this
							// switch handles.
							team = 0;
							group++;
							Invoke("GoldenDiceGS8", InvokeTime);
						}
					}
					break;
				}
				// Group H, the last group, overall slots 28 to 31.
				case 7: {
					if (canvas.GetComponent<NationSelecetion>().Nations[randomTeam].GetComponent<NationScript>().NationLevel < GoldenTeamInt) {
						Invoke("GoldenDiceGS8", InvokeTime);
					}
					else {
						// Writes into GS8GroupStageH; when team is 3 this is the 32nd and final
						// slot.
						GS8GroupStageH.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[randomTeam];
						if (team < 3) {
							team++;
							Invoke("GoldenDiceGS8", InvokeTime);
						}
						else if (team == 3) {
							// group becomes 8 here, which no case matches. In this same call, the
							// final block below then calls UpdateTeamsGS8 and re-enables the
							// buttons.
							team = 0;
							group++;
							// When this scheduled call arrives, group is already 8, so it matches
							// no case and schedules nothing further.
							Invoke("GoldenDiceGS8", InvokeTime);
						}
					}
					break;
				}
			}
		}
		else if (Duplicates == true) {
			// Duplicates true: the cursor moves as in the other path, with two more rules. A
			// nation already sitting in any slot is refused, and golden placing stops once
			// goldenTeams nations have been placed.
			switch (group) {
				// Group A, overall slots 0 to 3. The condition first tests the threshold and then
				// compares the nation with all 32 slots.
				case 0: {
					// Rejects the nation if it is below GoldenTeamInt or if it equals, by ==, any
					// of the 32 Teams entries across groups A to H. The || chain short-circuits,
					// so a nation below the threshold skips the slot comparisons. Every slot is
					// compared, including slots this draw has not reached yet, so whatever they
					// still hold also blocks that nation. At least goldenTeams distinct nations at
					// or above GoldenTeamInt must be available, or the retries never end.
					if (canvas.GetComponent<NationSelecetion>().Nations[randomTeam].GetComponent<NationScript>().NationLevel < GoldenTeamInt 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[3]) {
						// Refused: nothing changes, and the same slot is tried again after
						// InvokeTime.
						Invoke("GoldenDiceGS8", InvokeTime);
					}
					else {
						// Writes into GS8GroupStageA at index team. The check above covered this
						// very slot, so a nation already stored here is refused rather than
						// written again.
						GS8GroupStageA.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[randomTeam];
						if (team < 3) {
							team++;
							// After team++, team + group * 4 is the number of nations placed so
							// far. When it equals goldenTeams, the golden draw stops and
							// BlackDiceGS8 is scheduled instead. Example with goldenTeams 3:
							// placing A0, A1 and A2 moves team to 1, 2 and 3, and 3 + 0 * 4 = 3
							// triggers the hand-over, leaving team 3 and group 0 at the next empty
							// slot.
							if (team + (group * 4) == canvas.GetComponent<NationSelecetion>().goldenTeams) {
								// GoldenDiceGS8 is not scheduled on this branch, so this method
								// stops driving the draw. team and group stay at the next free
								// slot.
								Invoke("BlackDiceGS8", InvokeTime);
							}
							else {
								Invoke("GoldenDiceGS8", InvokeTime);
							}
						}
						else if (team == 3) {
							// On a wrap, team is 0, so the placed count is just group * 4.
							team = 0;
							group++;
							// With goldenTeams 4: the fourth nation fills A3, group becomes 1, 1 *
							// 4 = 4, and BlackDiceGS8 follows with the cursor at B0. The count
							// runs from 1 to 32, so a goldenTeams of 0 or above 32 never matches,
							// and the golden draw then fills every slot.
							if (group * 4 == canvas.GetComponent<NationSelecetion>().goldenTeams) {
								Invoke("BlackDiceGS8", InvokeTime);
							}
							else {
								Invoke("GoldenDiceGS8", InvokeTime);
							}
						}
					}
					break;
				}
				// Group B, overall slots 4 to 7, with the same threshold-plus-32-slot condition as
				// group A.
				case 1: {
					if (canvas.GetComponent<NationSelecetion>().Nations[randomTeam].GetComponent<NationScript>().NationLevel < GoldenTeamInt 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[3]) {
						// The cursor stays in group B, so the retry is for the same slot of B.
						Invoke("GoldenDiceGS8", InvokeTime);
					}
					else {
						// With goldenTeams 6: A0 to A3 and B0 are already placed. This call writes
						// B1, team becomes 2, and 2 + 1 * 4 = 6, so BlackDiceGS8 is scheduled.
						GS8GroupStageB.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[randomTeam];
						if (team < 3) {
							team++;
							if (team + (group * 4) == canvas.GetComponent<NationSelecetion>().goldenTeams) {
								Invoke("BlackDiceGS8", InvokeTime);
							}
							else {
								Invoke("GoldenDiceGS8", InvokeTime);
							}
						}
						else if (team == 3) {
							team = 0;
							group++;
							// On the wrap out of group B, group is 2 and the count is 8, so
							// goldenTeams 8 hands over here with the cursor at C0.
							if (group * 4 == canvas.GetComponent<NationSelecetion>().goldenTeams) {
								Invoke("BlackDiceGS8", InvokeTime);
							}
							else {
								Invoke("GoldenDiceGS8", InvokeTime);
							}
						}
					}
					break;
				}
				// Group C, overall slots 8 to 11.
				case 2: {
					if (canvas.GetComponent<NationSelecetion>().Nations[randomTeam].GetComponent<NationScript>().NationLevel < GoldenTeamInt 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[3]) {
						Invoke("GoldenDiceGS8", InvokeTime);
					}
					else {
						// A nation accepted here is by now known to be absent from all 32 slots,
						// groups A and B included.
						GS8GroupStageC.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[randomTeam];
						if (team < 3) {
							team++;
							// With goldenTeams 10, the hand-over happens after C1 is written: team
							// 2, group 2, and 2 + 8 = 10.
							if (team + (group * 4) == canvas.GetComponent<NationSelecetion>().goldenTeams) {
								Invoke("BlackDiceGS8", InvokeTime);
							}
							else {
								Invoke("GoldenDiceGS8", InvokeTime);
							}
						}
						else if (team == 3) {
							team = 0;
							group++;
							// A multiple of four, such as 12, is reached on the wrap instead: 3 *
							// 4 = 12 as group D begins.
							if (group * 4 == canvas.GetComponent<NationSelecetion>().goldenTeams) {
								Invoke("BlackDiceGS8", InvokeTime);
							}
							else {
								Invoke("GoldenDiceGS8", InvokeTime);
							}
						}
					}
					break;
				}
				// Group D, overall slots 12 to 15.
				case 3: {
					if (canvas.GetComponent<NationSelecetion>().Nations[randomTeam].GetComponent<NationScript>().NationLevel < GoldenTeamInt 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[3]) {
						Invoke("GoldenDiceGS8", InvokeTime);
					}
					else {
						GS8GroupStageD.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[randomTeam];
						if (team < 3) {
							team++;
							// With goldenTeams 14, the hand-over follows the write to D1: team 2 +
							// 3 * 4 = 14.
							if (team + (group * 4) == canvas.GetComponent<NationSelecetion>().goldenTeams) {
								Invoke("BlackDiceGS8", InvokeTime);
							}
							else {
								Invoke("GoldenDiceGS8", InvokeTime);
							}
						}
						else if (team == 3) {
							team = 0;
							group++;
							// With goldenTeams 16, the hand-over happens on the wrap out of D,
							// when group becomes 4.
							if (group * 4 == canvas.GetComponent<NationSelecetion>().goldenTeams) {
								Invoke("BlackDiceGS8", InvokeTime);
							}
							else {
								Invoke("GoldenDiceGS8", InvokeTime);
							}
						}
					}
					break;
				}
				// Group E, overall slots 16 to 19.
				case 4: {
					if (canvas.GetComponent<NationSelecetion>().Nations[randomTeam].GetComponent<NationScript>().NationLevel < GoldenTeamInt 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[3]) {
						Invoke("GoldenDiceGS8", InvokeTime);
					}
					else {
						GS8GroupStageE.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[randomTeam];
						if (team < 3) {
							team++;
							// Example: goldenTeams 17 is reached right after E0 is written, since
							// team 1 + 4 * 4 = 17.
							if (team + (group * 4) == canvas.GetComponent<NationSelecetion>().goldenTeams) {
								Invoke("BlackDiceGS8", InvokeTime);
							}
							else {
								Invoke("GoldenDiceGS8", InvokeTime);
							}
						}
						else if (team == 3) {
							team = 0;
							group++;
							// Wrap out of E: group 5, count 20.
							if (group * 4 == canvas.GetComponent<NationSelecetion>().goldenTeams) {
								Invoke("BlackDiceGS8", InvokeTime);
							}
							else {
								Invoke("GoldenDiceGS8", InvokeTime);
							}
						}
					}
					break;
				}
				// Group F, overall slots 20 to 23.
				case 5: {
					if (canvas.GetComponent<NationSelecetion>().Nations[randomTeam].GetComponent<NationScript>().NationLevel < GoldenTeamInt 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[3]) {
						Invoke("GoldenDiceGS8", InvokeTime);
					}
					else {
						GS8GroupStageF.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[randomTeam];
						if (team < 3) {
							team++;
							// Example: goldenTeams 23 is reached after F2, as 3 + 5 * 4 = 23.
							if (team + (group * 4) == canvas.GetComponent<NationSelecetion>().goldenTeams) {
								Invoke("BlackDiceGS8", InvokeTime);
							}
							else {
								Invoke("GoldenDiceGS8", InvokeTime);
							}
						}
						else if (team == 3) {
							team = 0;
							group++;
							// Wrap out of F: group 6, count 24.
							if (group * 4 == canvas.GetComponent<NationSelecetion>().goldenTeams) {
								Invoke("BlackDiceGS8", InvokeTime);
							}
							else {
								Invoke("GoldenDiceGS8", InvokeTime);
							}
						}
					}
					break;
				}
				// Group G, overall slots 24 to 27.
				case 6: {
					if (canvas.GetComponent<NationSelecetion>().Nations[randomTeam].GetComponent<NationScript>().NationLevel < GoldenTeamInt 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[3]) {
						Invoke("GoldenDiceGS8", InvokeTime);
					}
					else {
						GS8GroupStageG.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[randomTeam];
						if (team < 3) {
							team++;
							// Example: goldenTeams 25 is reached after G0, as 1 + 6 * 4 = 25.
							if (team + (group * 4) == canvas.GetComponent<NationSelecetion>().goldenTeams) {
								Invoke("BlackDiceGS8", InvokeTime);
							}
							else {
								Invoke("GoldenDiceGS8", InvokeTime);
							}
						}
						else if (team == 3) {
							team = 0;
							group++;
							// Wrap out of G: group 7, count 28.
							if (group * 4 == canvas.GetComponent<NationSelecetion>().goldenTeams) {
								Invoke("BlackDiceGS8", InvokeTime);
							}
							else {
								Invoke("GoldenDiceGS8", InvokeTime);
							}
						}
					}
					break;
				}
				// Group H, overall slots 28 to 31. Every earlier slot is part of the duplicate
				// check, so choices narrow as the stage fills.
				case 7: {
					if (canvas.GetComponent<NationSelecetion>().Nations[randomTeam].GetComponent<NationScript>().NationLevel < GoldenTeamInt 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[3] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[0] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[1] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[2] 
					|| canvas.GetComponent<NationSelecetion>().Nations[randomTeam] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[3]) {
						Invoke("GoldenDiceGS8", InvokeTime);
					}
					else {
						// Writes into GS8GroupStageH. When team is 3, this is the 32nd slot and
						// the golden draw has filled the whole stage.
						GS8GroupStageH.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[randomTeam];
						if (team < 3) {
							team++;
							// Inside H the largest count reachable before a wrap is 3 + 7 * 4 =
							// 31.
							if (team + (group * 4) == canvas.GetComponent<NationSelecetion>().goldenTeams) {
								Invoke("BlackDiceGS8", InvokeTime);
							}
							else {
								Invoke("GoldenDiceGS8", InvokeTime);
							}
						}
						else if (team == 3) {
							team = 0;
							group++;
							// group becomes 8 and 8 * 4 = 32. If goldenTeams is 32, BlackDiceGS8
							// is scheduled, and since group is now 8 the final block below also
							// runs in this call.
							if (group * 4 == canvas.GetComponent<NationSelecetion>().goldenTeams) {
								Invoke("BlackDiceGS8", InvokeTime);
							}
							else {
								// Otherwise another GoldenDiceGS8 call is queued with group 8; it
								// matches no case and schedules nothing further.
								Invoke("GoldenDiceGS8", InvokeTime);
							}
						}
					}
					break;
				}
			}
		}
		// Runs at the end of every call in which group equals 8, in either path. It is the only
		// place in this method that sets isSearchingTeams back to false.
		if (group == 8) {
			// Called only once all eight groups have been written, so UpdateTeamsGS8 sees a full
			// set of 32 slots.
			UpdateTeamsGS8();
			// Children 8 and 9 of GS8 must each carry a Button. Reordering the children under GS8
			// changes which objects these calls reach.
			GS8.transform.GetChild(8).gameObject.GetComponent<Button>().interactable = true;
			GS8.transform.GetChild(9).gameObject.GetComponent<Button>().interactable = true;
			// Children 1 and 2 are reached through transform.GetComponent directly. A Transform
			// and its gameObject find the same components, so this matches the form used just
			// above.
			GS8.transform.GetChild(1).GetComponent<Button>().interactable = true;
			GS8.transform.GetChild(2).GetComponent<Button>().interactable = true;
			// Cleared last, after the buttons are re-enabled, so the flag stays true until the
			// stage is complete.
			isSearchingTeams = false;
		}
	}
}
