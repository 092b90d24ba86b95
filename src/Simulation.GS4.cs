/*
 * Runs a tournament view of four four-team groups that feeds an eight-team knockout, as part of a
 * Unity MonoBehaviour split across partial files. UpdateTeamsGS4 copies each group's team names
 * and flag sprites onto its display objects. SimulateGS4 is called once per step: currentStage
 * picks the round (0 plays the groups, 1 to 3 play later rounds, and at 4 no branch matches), and
 * in manual mode stage picks the single match. ResetGS4 moves currentStage back and re-enables
 * controls, and GoldenDiceGS4Button empties the groups before refilling them. All of them share
 * the GS4 panel's child buttons, the four group objects and the flags GameMode, Automatic and
 * InstantResult.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public partial class Simulation : MonoBehaviour {
    //Update
    public void UpdateTeamsGS4() {
        // The bound of 4 requires every group's Teams and TeamObjects to hold at least four
        // entries; fewer would throw an index error on the first short group.
        for (int i = 0; i < 4; i++) {
            GS4GroupStageA.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = GS4GroupStageA.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text;
            GS4GroupStageB.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = GS4GroupStageB.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text;
            GS4GroupStageC.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = GS4GroupStageC.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text;
            GS4GroupStageD.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = GS4GroupStageD.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text;
            if (GS4GroupStageA.GetComponent<GroupStageScript>().Teams[i].GetComponent<NationScript>().Ratio == 1) {
                GS4GroupStageA.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            } else {
                GS4GroupStageA.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            }
            GS4GroupStageA.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<Image>().sprite = GS4GroupStageA.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(1).GetComponent<Image>().sprite;
            if (GS4GroupStageB.GetComponent<GroupStageScript>().Teams[i].GetComponent<NationScript>().Ratio == 1) {
                GS4GroupStageB.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            } else {
                GS4GroupStageB.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            }
            GS4GroupStageB.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<Image>().sprite = GS4GroupStageB.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(1).GetComponent<Image>().sprite;
            if (GS4GroupStageC.GetComponent<GroupStageScript>().Teams[i].GetComponent<NationScript>().Ratio == 1) {
                GS4GroupStageC.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            } else {
                GS4GroupStageC.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            }
            GS4GroupStageC.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<Image>().sprite = GS4GroupStageC.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(1).GetComponent<Image>().sprite;
            if (GS4GroupStageD.GetComponent<GroupStageScript>().Teams[i].GetComponent<NationScript>().Ratio == 1) {
                GS4GroupStageD.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            } else {
                GS4GroupStageD.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            }
            GS4GroupStageD.GetComponent<GroupStageScript>().TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<Image>().sprite = GS4GroupStageD.GetComponent<GroupStageScript>().Teams[i].transform.GetChild(1).GetComponent<Image>().sprite;
        }
    }
    //Simulate
    public void SimulateGS4() {
        // Applies only in GameMode 3 on the first call, with ElimniationStage 1. firstSim then
        // stops the block from running again until something outside this method clears it.
        if (GameMode == 3 && !firstSim && ElimniationStage == 1) {
            if (!InstantResult) {
                GS4.transform.GetChild(1).GetComponent<Button>().interactable = false;
                GS4.transform.GetChild(2).GetComponent<Button>().interactable = false;
            }
            GS4.transform.GetChild(7).GetComponent<Button>().interactable = false;
            GS4.transform.GetChild(8).GetComponent<Button>().interactable = false;
            // Three outcomes. Automatic runs SimulateGS8, sets firstSim and returns. Manual with
            // temPosA at 14 sets stage 0 and currentStage 1 and then falls through to the
            // currentStage 1 branch in this same call. Any other case runs SimulateGS8 and returns
            // without setting firstSim, so the block is entered again on the next call.
            if (Automatic) { SimulateGS8(); firstSim = true; return; } else if (!Automatic && temPosA == 14) { stage = 0; firstSim = true; currentStage = 1; } else { SimulateGS8(); return; }
        }
        // The group stage must run before the knockout, since the seeding below reads FirstPlace
        // and SecondPlace, which are only meaningful once each group has been simulated.
        if (currentStage == 0) {
            GS4.transform.GetChild(1).GetComponent<Button>().interactable = false;
            GS4GroupStageA.GetComponent<GroupStageScript>().Simulate();
            GS4GroupStageB.GetComponent<GroupStageScript>().Simulate();
            GS4GroupStageC.GetComponent<GroupStageScript>().Simulate();
            GS4GroupStageD.GetComponent<GroupStageScript>().Simulate();
            // Children 7 and 8 stay disabled from here until ResetGS4 re-enables them in
            // non-elimination modes.
            GS4.transform.GetChild(7).GetComponent<Button>().interactable = false;
            GS4.transform.GetChild(8).GetComponent<Button>().interactable = false;
            currentStage = 1;
            // Stores each group's four team IDs under one key per group and slot, where the
            // lowercase letters give group then slot; for example, group C slot 2 is written as
            // "GScTEAMc". Any reader must use the same keys.
            PlayerPrefs.SetInt("GSaTEAMa", GS4GroupStageA.GetComponent<GroupStageScript>().Teams[0].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSaTEAMb", GS4GroupStageA.GetComponent<GroupStageScript>().Teams[1].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSaTEAMc", GS4GroupStageA.GetComponent<GroupStageScript>().Teams[2].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSaTEAMd", GS4GroupStageA.GetComponent<GroupStageScript>().Teams[3].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSbTEAMa", GS4GroupStageB.GetComponent<GroupStageScript>().Teams[0].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSbTEAMb", GS4GroupStageB.GetComponent<GroupStageScript>().Teams[1].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSbTEAMc", GS4GroupStageB.GetComponent<GroupStageScript>().Teams[2].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSbTEAMd", GS4GroupStageB.GetComponent<GroupStageScript>().Teams[3].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GScTEAMa", GS4GroupStageC.GetComponent<GroupStageScript>().Teams[0].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GScTEAMb", GS4GroupStageC.GetComponent<GroupStageScript>().Teams[1].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GScTEAMc", GS4GroupStageC.GetComponent<GroupStageScript>().Teams[2].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GScTEAMd", GS4GroupStageC.GetComponent<GroupStageScript>().Teams[3].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSdTEAMa", GS4GroupStageD.GetComponent<GroupStageScript>().Teams[0].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSdTEAMb", GS4GroupStageD.GetComponent<GroupStageScript>().Teams[1].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSdTEAMc", GS4GroupStageD.GetComponent<GroupStageScript>().Teams[2].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSdTEAMd", GS4GroupStageD.GetComponent<GroupStageScript>().Teams[3].GetComponent<NationScript>().ID);
            // Crosses the groups into quarter-final pairs: A1 meets B2 in pair 0, B1 meets A2 in
            // pair 1, C1 meets D2 in pair 2 and D1 meets C2 in pair 3. Each team is instantiated
            // into slot 0 or 1 under its pair's child.
            Instantiate(GS4GroupStageA.GetComponent<GroupStageScript>().FirstPlace, QuarterFinal.transform.GetChild(0).GetChild(0));
            Instantiate(GS4GroupStageB.GetComponent<GroupStageScript>().SecondPlace, QuarterFinal.transform.GetChild(0).GetChild(1));
            Instantiate(GS4GroupStageB.GetComponent<GroupStageScript>().FirstPlace, QuarterFinal.transform.GetChild(1).GetChild(0));
            Instantiate(GS4GroupStageA.GetComponent<GroupStageScript>().SecondPlace, QuarterFinal.transform.GetChild(1).GetChild(1));
            Instantiate(GS4GroupStageC.GetComponent<GroupStageScript>().FirstPlace, QuarterFinal.transform.GetChild(2).GetChild(0));
            Instantiate(GS4GroupStageD.GetComponent<GroupStageScript>().SecondPlace, QuarterFinal.transform.GetChild(2).GetChild(1));
            Instantiate(GS4GroupStageD.GetComponent<GroupStageScript>().FirstPlace, QuarterFinal.transform.GetChild(3).GetChild(0));
            Instantiate(GS4GroupStageC.GetComponent<GroupStageScript>().SecondPlace, QuarterFinal.transform.GetChild(3).GetChild(1));
            // QuarterFinalTeams keeps the same order as the instantiated slots. Index pairs (0,1),
            // (2,3), (4,5) and (6,7) therefore line up with QuarterFinal children 0 to 3 and with
            // the MatchStart(1, …) pairs played below.
            QuarterFinalTeams[0] = GS4GroupStageA.GetComponent<GroupStageScript>().FirstPlace;
            QuarterFinalTeams[1] = GS4GroupStageB.GetComponent<GroupStageScript>().SecondPlace;
            QuarterFinalTeams[2] = GS4GroupStageB.GetComponent<GroupStageScript>().FirstPlace;
            QuarterFinalTeams[3] = GS4GroupStageA.GetComponent<GroupStageScript>().SecondPlace;
            QuarterFinalTeams[4] = GS4GroupStageC.GetComponent<GroupStageScript>().FirstPlace;
            QuarterFinalTeams[5] = GS4GroupStageD.GetComponent<GroupStageScript>().SecondPlace;
            QuarterFinalTeams[6] = GS4GroupStageD.GetComponent<GroupStageScript>().FirstPlace;
            QuarterFinalTeams[7] = GS4GroupStageC.GetComponent<GroupStageScript>().SecondPlace;
            // Only child 1 is re-enabled here, so the next press enters the currentStage 1 branch.
            GS4.transform.GetChild(1).GetComponent<Button>().interactable = true;
        } else if (currentStage == 1) {
            // Automatic with InstantResult plays all four pairs in one call and moves to
            // currentStage 2. Without InstantResult, play is handed to the Connector coroutine,
            // and this branch leaves currentStage unchanged.
            if (Automatic) {
                if (InstantResult) {
                    GS4.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    MatchStart(1, 0, 1);
                    MatchStart(1, 2, 3);
                    MatchStart(1, 4, 5);
                    MatchStart(1, 6, 7);
                    GS4.transform.GetChild(1).GetComponent<Button>().interactable = true;
                    currentStage = 2;
                } else if (!InstantResult) {
                    StartCoroutine(Connector(1, 0, 1, 4, 1));
                }
            }
            // In manual mode, stage selects one match per call. stage is only read in this method
            // and never advanced, and only the last match of the round raises currentStage and
            // re-enables Auto. Auto stays disabled from the first match until the round is
            // complete.
            if (!Automatic) {
                if (stage == 0) {
                    Auto.interactable = false;
                    GS4.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    GS4.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    MatchStart(1, 0, 1);
                } else if (stage == 1) {
                    GS4.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    GS4.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    MatchStart(1, 2, 3);
                } else if (stage == 2) {
                    GS4.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    GS4.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    MatchStart(1, 4, 5);
                } else if (stage == 3) {
                    GS4.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    GS4.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    MatchStart(1, 6, 7);
                    currentStage = 2;
                    Auto.interactable = true;
                }
            }
        } else if (currentStage == 2) {
            if (Automatic) {
                if (InstantResult) {
                    GS4.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    MatchStart(2, 0, 1);
                    MatchStart(2, 2, 3);
                    GS4.transform.GetChild(1).GetComponent<Button>().interactable = true;
                    currentStage = 3;
                } else if (!InstantResult) {
                    StartCoroutine(Connector(2, 0, 1, 4, 2));
                }
            }
            if (!Automatic) {
                if (stage == 4) {
                    Auto.interactable = false;
                    GS4.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    GS4.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    MatchStart(2, 0, 1);
                } else if (stage == 5) {
                    GS4.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    GS4.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    MatchStart(2, 2, 3);
                    currentStage = 3;
                    Auto.interactable = true;
                }
            }
        } else if (currentStage == 3) {
            if (Automatic) {
                if (InstantResult) {
                    GS4.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    MatchStart(3, 0, 1);
                    MatchStart(4, 0, 1);
                    GS4.transform.GetChild(1).GetComponent<Button>().interactable = true;
                    currentStage = 4;
                } else if (!InstantResult) {
                    StartCoroutine(Connector(3, 0, 1, 4, 3));
                }
            }
            if (!Automatic) {
                if (stage == 6) {
                    Auto.interactable = false;
                    GS4.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    GS4.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    MatchStart(3, 0, 1);
                } else if (stage == 7) {
                    GS4.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    GS4.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    MatchStart(4, 0, 1);
                    currentStage = 4;
                    Auto.interactable = true;
                }
            }
        }
    }
    /// <summary>
    /// Elimination mode maps ElimniationStage to the round to resume. Stages 1 and 2 both give
    /// currentStage 1, 3 gives 2 and 4 gives 3; for example, ElimniationStage 3 resumes at
    /// currentStage 2. Any other value leaves currentStage as it was.
    /// </summary>
    public void ResetGS4() {
        if (GameMode == 3) {
            // GeneralReset runs before UpdateTeamsElimination in this mode, so the refreshed teams
            // are drawn after the general reset.
            GeneralReset();
            UpdateTeamsElimination();
            if (ElimniationStage == 1) {
                currentStage = 1;
            }
            if (ElimniationStage == 2) {
                currentStage = 1;
            }
            if (ElimniationStage == 3) {
                currentStage = 2;
            }
            if (ElimniationStage == 4) {
                currentStage = 3;
            }
        } else {
            // Other modes clear all four groups, re-enable children 7 and 8 that SimulateGS4
            // disabled, and return to currentStage 0 so the next press replays the groups. Here
            // GeneralReset runs last.
            GS4GroupStageA.GetComponent<GroupStageScript>().Reset();
            GS4GroupStageB.GetComponent<GroupStageScript>().Reset();
            GS4GroupStageC.GetComponent<GroupStageScript>().Reset();
            GS4GroupStageD.GetComponent<GroupStageScript>().Reset();
            GS4.transform.GetChild(7).GetComponent<Button>().interactable = true;
            GS4.transform.GetChild(8).GetComponent<Button>().interactable = true;
            currentStage = 0;
            GeneralReset();
        }
    }
    /// <summary>
    /// Elimination mode goes straight to GoldenDiceElimination. Other modes need at least one
    /// golden team and either 16 or more teams in total or Duplicates turned off.
    /// </summary>
    public void GoldenDiceGS4Button() {
        if (GameMode == 3) {
            f = 0;
            GoldenDiceElimination();
        } else {
            // Since && binds tighter than ||, this reads (totalTeams >= 16 and goldenTeams > 0) or
            // (not Duplicates and goldenTeams > 0). For example, 10 teams with 2 golden passes
            // only when Duplicates is false, while goldenTeams of 0 always fails.
            if (canvas.GetComponent<NationSelecetion>().totalTeams >= 16 && canvas.GetComponent<NationSelecetion>().goldenTeams > 0 || !Duplicates && canvas.GetComponent<NationSelecetion>().goldenTeams > 0) {
                // While isSearchingTeams is true, a press does nothing and logs nothing, so a fill
                // already in progress is not restarted.
                if (!isSearchingTeams) {
                    // team and group go back to 0 before GoldenDiceGS4 runs, and the four panel
                    // buttons are disabled.
                    team = 0;
                    group = 0;
                    GS4.transform.GetChild(7).gameObject.GetComponent<Button>().interactable = false;
                    GS4.transform.GetChild(8).gameObject.GetComponent<Button>().interactable = false;
                    GS4.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    GS4.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    // All 16 slots point at the same NationTemplate object, so every group starts
                    // from one shared placeholder before GoldenDiceGS4 assigns teams.
                    for (int i = 0; i < 4; i++) {
                        GS4GroupStageA.GetComponent<GroupStageScript>().Teams[i] = NationTemplate;
                        GS4GroupStageB.GetComponent<GroupStageScript>().Teams[i] = NationTemplate;
                        GS4GroupStageC.GetComponent<GroupStageScript>().Teams[i] = NationTemplate;
                        GS4GroupStageD.GetComponent<GroupStageScript>().Teams[i] = NationTemplate;
                    }
                    GoldenDiceGS4();
                }
            } else {
                // Reached in non-elimination modes whenever the condition above fails, including
                // when there are no golden teams at all.
                Debug.Log("Not Enough Teams");
            }
        }
    }
}
